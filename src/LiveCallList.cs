namespace DialerClient
{
    /// <summary>
    /// Progress of one call list in the live monitoring window.
    /// </summary>
    class LiveCallList
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Total { get; set; }
        public int Called { get; set; }
    }
}
