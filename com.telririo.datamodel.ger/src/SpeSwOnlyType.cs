using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Scope of transfer: full plan change with forecast and switch request, or forecast and switch
    /// request only.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum SpeSwOnlyType
    {
        Signalplantransfer_0 = 0,    /* Signalplanwechsel und Prognose und Schaltwunsch */
        Nur_Schaltwunsch_1 = 1,    /* nur Prognose und Schaltwunsch */
        UNKNOWN_9999 = 9999
    }
}
