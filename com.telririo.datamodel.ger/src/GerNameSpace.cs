namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// XML namespace of the ger data model.
    /// </summary>
    public static class GerNameSpace
    {
        public const string NAMESPACE = "http://telririo.com/datamodel/ger";
    }
}
