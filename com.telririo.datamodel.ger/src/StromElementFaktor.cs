using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Factor applied to a flow element, as listed in the result list.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum StromElementFaktor
    {
        Keiner_0 = 0,    /* keiner (Ergebnisliste STaUmf2.lst) */
        SvAnteil_1 = 1,    /* SV-Anteil (Ergebnisliste STaUmf2.lst) */
        FsBreite_2 = 2,    /* Furt-Breite (Ergebnisliste STaUmf2.lst) */
        Laengsneigung_3 = 3,    /* Längsneigung (Ergebnisliste STaUmf2.lst) */
        AbbRadius_4 = 4,    /* Abbiegeradius (Ergebnisliste STaUmf2.lst) */
        Fg_5 = 5,    /* Fußgängerbefragungszeiten (Ergebnisliste STaUmf2.lst) */
        UNKNOWN_9999 = 9999
    }
}
