namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Kind of a controller component in the lexicon (SteuergeraeteKomponente.KompType).
    /// The application is the component with logic, typed StgKomponenteType_VA_1_2.
    /// </summary>
    public enum StgKompType
    {
        Anwendung = (int)StgKomponenteType.VA_1_2
    }
}
