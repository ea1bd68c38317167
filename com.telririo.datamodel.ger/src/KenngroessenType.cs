/*
 * Quantity kinds are numbered 0 to 5 purely by declaration order. Only UNKNOWN_9999 has an
 * explicit value, so adding a member mid-list renumbers every later one except it.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum KenngroessenType {
        
        Staulaenge_0,
        
        Stoerung_1,
        
        Auslastung_2,
        
        Verkehrsstaerke_3,
        
        SituationAktiv_4,
        
        StramoVariable_5,
        
        UNKNOWN_9999 = 9999,
    }
}
