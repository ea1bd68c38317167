/*
 * Builds a two-level tree of configuration objects. ColorDefinition holds one
 * ColorDefinitionPerColor child for each of red, amber and green, and each of those holds a
 * ChannelAssignment, LampMonitoring, LampFlags and TotalCurrent object. Both classes serialize to
 * XML in the ger namespace. Every property write goes through the inherited change() with the
 * property name, the old value and the new value. initialize() builds the tree top-down, with each
 * level creating its children and calling their initialize(). FastCopy walks the same tree to make
 * a deep copy and passes the containing element reference down to every child copy.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;


    /// <summary>
    /// Root of the color tree. Its three children are marked IsNullable=true, so a missing color is
    /// written by XmlSerializer as an xsi:nil element instead of being left out.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class ColorDefinition : com.telririo.configfwk.datamodel.GerBasicObject {
        
        /// <summary>
        /// These fields are null on a new object until initialize() or a setter fills them.
        /// FastCopy also leaves them null on the target when the source's child is null.
        /// </summary>
        private ColorDefinitionPerColor colorRedField;
        
        private ColorDefinitionPerColor colorAmberField;
        
        private ColorDefinitionPerColor colorGreenField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ColorDefinitionPerColor ColorRed {
            get {
                return this.colorRedField;
            }
            // The previous value is captured before it is overwritten, so change() gets both the
            // old and the new value. Every setter here uses the same capture, assign and report
            // order.
            set {
                ColorDefinitionPerColor old = this.colorRedField;
                this.colorRedField = value;
                this.change("ColorRed", old, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ColorDefinitionPerColor ColorAmber {
            get {
                return this.colorAmberField;
            }
            set {
                ColorDefinitionPerColor old = this.colorAmberField;
                this.colorAmberField = value;
                this.change("ColorAmber", old, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ColorDefinitionPerColor ColorGreen {
            get {
                return this.colorGreenField;
            }
            set {
                ColorDefinitionPerColor old = this.colorGreenField;
                this.colorGreenField = value;
                this.change("ColorGreen", old, value);
            }
        }

        /** fast copy **/
        /** <param name="source">source object, typically "this"</param>
            <param name="target">copy object</param>
            <param name="pRef">reference to the configuration element containing this element</param>
        */
        public static void FastCopy(ColorDefinition source, ColorDefinition target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // The base copy runs first. Each non-null color child is then deep-copied with the
            // same pRef and assigned through the setter, so change() is called on the target for
            // each copied color. A null color on the source stays null on the target.
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            if(source.ColorRed != null) target.ColorRed = (ColorDefinitionPerColor)((com.telririo.configfwk.datamodel.GerCoreObject)source.ColorRed).FastCopy(pRef);
            if(source.ColorAmber != null) target.ColorAmber = (ColorDefinitionPerColor)((com.telririo.configfwk.datamodel.GerCoreObject)source.ColorAmber).FastCopy(pRef);
            if(source.ColorGreen != null) target.ColorGreen = (ColorDefinitionPerColor)((com.telririo.configfwk.datamodel.GerCoreObject)source.ColorGreen).FastCopy(pRef);
            // The element reference is replaced only when a pRef was passed and the source has a
            // reference of its own. In that case the target gets a separate copy of the source's
            // reference, not the pRef argument.
            if(pRef != null && source.pRef != null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
        }
        /** skeleton for overriding generic fast copy **/
        public override object FastCopy() {
            // The parameterless copy passes the object's own pRef. As a result, the children
            // receive it, and the copy gets a copied reference whenever this object has one.
            ColorDefinition target = new ColorDefinition();
            FastCopy(this, target, this.pRef);
            return target;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // Parent objects call this overload so that the caller's pRef reaches every child copy
            // down the tree.
            ColorDefinition target = new ColorDefinition();
            FastCopy(this, target, pRef);
            return target;
        }
        public override void initialize() {
            // Base initialization runs before the children are made. Each color is then created
            // fresh, assigned through its setter and initialized, which builds that color's four
            // sub-objects. Any existing colors are replaced, so calling initialize() again
            // discards earlier settings.
            base.initialize();
            this.ColorRed = new ColorDefinitionPerColor();
            ((com.telririo.configfwk.datamodel.GerCoreObject)this.ColorRed).initialize();
            this.ColorAmber = new ColorDefinitionPerColor();
            ((com.telririo.configfwk.datamodel.GerCoreObject)this.ColorAmber).initialize();
            this.ColorGreen = new ColorDefinitionPerColor();
            ((com.telririo.configfwk.datamodel.GerCoreObject)this.ColorGreen).initialize();
        }

    }

    /// <summary>
    /// One node per color. It owns four sub-objects and repeats the parent's setter, copy and
    /// initialize pattern one level down.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class ColorDefinitionPerColor : com.telririo.configfwk.datamodel.GerBasicObject {
        
        /// <summary>
        /// These sub-object fields stay null until initialize() or a setter assigns them.
        /// </summary>
        private ChannelAssignment channelAssignmentField;
        
        private LampMonitoring lampMonitoringField;
        
        private LampFlags lampFlagsField;
        
        private TotalCurrent totalCurrentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ChannelAssignment ChannelAssignment {
            get {
                return this.channelAssignmentField;
            }
            set {
                ChannelAssignment old = this.channelAssignmentField;
                this.channelAssignmentField = value;
                this.change("ChannelAssignment", old, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public LampMonitoring LampMonitoring {
            get {
                return this.lampMonitoringField;
            }
            set {
                LampMonitoring old = this.lampMonitoringField;
                this.lampMonitoringField = value;
                this.change("LampMonitoring", old, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public LampFlags LampFlags {
            get {
                return this.lampFlagsField;
            }
            set {
                LampFlags old = this.lampFlagsField;
                this.lampFlagsField = value;
                this.change("LampFlags", old, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public TotalCurrent TotalCurrent {
            get {
                return this.totalCurrentField;
            }
            set {
                TotalCurrent old = this.totalCurrentField;
                this.totalCurrentField = value;
                this.change("TotalCurrent", old, value);
            }
        }

        /** fast copy **/
        /** <param name="source">source object, typically "this"</param>
            <param name="target">copy object</param>
            <param name="pRef">reference to the configuration element containing this element</param>
        */
        public static void FastCopy(ColorDefinitionPerColor source, ColorDefinitionPerColor target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // The copy order matches the parent's: base fields first, then each non-null
            // sub-object copied with the given pRef, then the element reference under the same
            // two-sided null check.
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            if(source.ChannelAssignment != null) target.ChannelAssignment = (ChannelAssignment)((com.telririo.configfwk.datamodel.GerCoreObject)source.ChannelAssignment).FastCopy(pRef);
            if(source.LampMonitoring != null) target.LampMonitoring = (LampMonitoring)((com.telririo.configfwk.datamodel.GerCoreObject)source.LampMonitoring).FastCopy(pRef);
            if(source.LampFlags != null) target.LampFlags = (LampFlags)source.LampFlags.FastCopy(pRef);
            if(source.TotalCurrent != null) target.TotalCurrent = (TotalCurrent)source.TotalCurrent.FastCopy(pRef);
            if(pRef != null && source.pRef != null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
        }
        /** skeleton for overriding generic fast copy **/
        public override object FastCopy() {
            ColorDefinitionPerColor target = new ColorDefinitionPerColor();
            FastCopy(this, target, this.pRef);
            return target;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            ColorDefinitionPerColor target = new ColorDefinitionPerColor();
            FastCopy(this, target, pRef);
            return target;
        }
        public override void initialize() {
            // All four sub-objects are created fresh and initialized, replacing any existing ones.
            // Calling this on a configured node therefore resets its channel, monitoring, flag and
            // current settings.
            base.initialize();
            this.ChannelAssignment = new ChannelAssignment();
            ((com.telririo.configfwk.datamodel.GerCoreObject)this.ChannelAssignment).initialize();
            this.LampMonitoring = new LampMonitoring();
            ((com.telririo.configfwk.datamodel.GerCoreObject)this.LampMonitoring).initialize();
            this.LampFlags = new LampFlags();
            this.LampFlags.initialize();
            this.TotalCurrent = new TotalCurrent();
            this.TotalCurrent.initialize();
        }

    }
}

#pragma warning restore 1591
