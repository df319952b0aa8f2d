namespace ClipEx
{
    /// <summary>
    /// The display modes of the Edit Item dialog's content box.
    /// </summary>
    public enum Encoding
    {
        Unencoded,
        CEncoded,
        XmlEncoded
    }
}
