namespace DialerClient
{
    /// <summary>
    /// A registered receive phone; the combo box shows its name.
    /// </summary>
    class Phone
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
