namespace Network.NetModel
{
    /// <summary>
    /// What a request hands back: a string, or the whole response.
    /// </summary>
    public enum HttpResponseTypes
    {
        String = 0,
        Response = 1,
    }
}
