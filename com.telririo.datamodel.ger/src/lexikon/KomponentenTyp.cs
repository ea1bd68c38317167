namespace com.telririo.datamodel.ger.lexikon
{
    /// <summary>
    /// Kinds of lexicon components, the codes of SteuergeraeteKomponente.KompType.
    /// </summary>
    public enum KomponentenTyp
    {
        k_GVKomponente = SteuergeraeteKomponente.StgKomponenteType_GV_1,
        k_CentralKomponente = SteuergeraeteKomponente.StgKomponenteType_CENTRAL_8
    }
}
