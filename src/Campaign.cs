namespace DialerClient
{
    /// <summary>
    /// A campaign as the import forms list it; the combo box shows its name.
    /// </summary>
    class Campaign
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
