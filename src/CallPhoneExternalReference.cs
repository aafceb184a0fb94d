namespace DialerClient
{
    /// <summary>
    /// An external reference a call list can carry; the combo box shows its name.
    /// </summary>
    class CallPhoneExternalReference
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
