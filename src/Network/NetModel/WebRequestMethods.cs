namespace Network.NetModel
{
    /// <summary>
    /// The HTTP method of a request.
    /// </summary>
    public enum WebRequestMethods
    {
        Post = 0,
    }
}
