namespace LorleTor
{
    /// <summary>
    /// One HTTP GET and its result, filled in by an RDXWWWManager worker thread.
    /// </summary>
    public class RDXWWW
    {
        public string Url;
        public volatile bool isDone = false;
        public string error = null;
        public string text = null;

        public RDXWWW(string url)
        {
            Url = url;
        }
    }
}
