using System.Collections.Generic;
using System.Drawing;

namespace Telririo.Evvotix.Shared.Model
{
    /// <summary>
    /// Container für Objekte und Bezugslinien zur Darstellung im Lageplan 
    /// </summary>
    /// <remarks>
    /// Speicherort: Treiber-Unterverzeichnis des LSA-Verzeichnis
    /// Nr ergibt sich aus der zugeordneten Nr im KV-Datensatz
    /// </remarks>
    public class Lageplan : BaseObject
    {
        /// <summary>
        /// All points here are System.Drawing.PointF floats. They are not converted to BLC units
        /// until they are saved.
        /// </summary>
        public PointF EinmessungKoordinate { get; set; }

        /// <summary>
        /// No default, so the list may be null. It is separate from Model.LayoutplanObjects.
        /// </summary>
        public List<LageplanObjekt> ObjektLageList { get; set; }

        /// <summary>
        /// The north arrow is drawn from this start point to NordpfeilEnde.
        /// </summary>
        public PointF NordpfeilAnfang { get; set; }

        public PointF NordpfeilEnde { get; set; }

        public PointF EinmessungLage { get; set; }
    }

    /// <summary>
    /// A positioned plan object. It is either a rectangle, given by x/y/width/height, or a centre
    /// point. It may be tied to an actuator or detector through ObjectRef.
    /// </summary>
    public class LageplanObjekt : BaseObject
    {
        /// <summary>
        /// Anfang bei Objekten mit x/y/width/height, sonst Mittelpunkt. x bzw. Mittelpunktswert wird umgerechnet in den Wert,
        /// der in der BLC geliefert wird. 
        /// </summary>
        /// <remarks>
        /// Maximal +-3276,8. Beim Speichern:
        /// Divison durch 10 der Fließkommazahl, runden ins Ganzzahlige, ggf. begrenzen, abspeichern.
        /// </remarks>
        public PointF Anfang { get; set; }

        /// <summary>
        /// y bzw. Mittelpunktswert wird umgerechnet in den Wert, der in der BLC geliefert wird.
        /// </summary>
        public PointF Ende { get; set; }

        /// <summary>
        /// Referenz auf ein Objekt in der config.xml (Aktuator oder Detektor)
        /// </summary>
        public ObjectRef ObjectRef { get; set; }
    }

    /// <summary>
    /// Points to a config object by its string id; the id may be null.
    /// </summary>
    public class ObjectRef
    {
        /// <summary>
        /// Kennung bei Berücksichtigung des Festfahrelements, sonst null.
        /// </summary>
        public string objID { get; set; }
    }

    /// <summary>
    /// Lightweight reference by string id. A null ID means the object is not tied to the fixed
    /// element.
    /// </summary>
    public class BaseRef
    {
        /// <summary>
        /// Kennung bei Berücksichtigung des Festfahrelements, sonst null.
        /// </summary>
        public string ID { get; set; }
    }
}
