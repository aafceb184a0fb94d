namespace DialerClient
{
    /// <summary>
    /// State of one read on the server link: the part of a line received so far.
    /// </summary>
    class ReceivedText
    {
        public string Text { get; set; }
    }
}
