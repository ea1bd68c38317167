/*
 * Two XML-serializable configuration classes, HbsFolgezeitLuecken and HbsGrenzzeitLuecken, each
 * hold a flat set of nullable double parameters on top of GerConfigObject. Every property setter
 * saves the previous value, stores the new one and passes the property name with both values to
 * the inherited change method. Because of that, copying, defaulting and XML loading all go through
 * the same notification path. setDefaultAttributeValues first runs the base defaults and then
 * assigns a fixed number to every property. FastCopy runs the base copy, assigns every property
 * through the setters and then, under a condition, duplicates pRef. getPrefix supplies a
 * translated NLS key for each class.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Telririo.Annotations;
    using Telririo.Common.Attribute;
    using Telririo.Translation;
    using com.telririo.configfwk.datamodel;

    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class HbsFolgezeitLuecken : com.telririo.configfwk.datamodel.GerConfigObject
    {
        
        /// <summary>
        /// Backing stores for the 23 properties below. As Nullable&lt;double&gt; fields they
        /// default to null, which XmlSerializer writes as an element marked xsi:nil because every
        /// property sets IsNullable=true. Members ending in 205 and 206 come in pairs, and in each
        /// pair the defaults give the 206 member the larger number, e.g. 3.4 against 3.8 for klane.
        /// </summary>
        private System.Nullable<double> fzl_klane_a_mrae_205Field;
        
        private System.Nullable<double> fzl_klane_a_mrae_206Field;
        
        private System.Nullable<double> fzl_klane_a_orae_205Field;
        
        private System.Nullable<double> fzl_klane_a_orae_206Field;
        
        /// <summary>
        /// fzl_klane_i has neither a 205/206 nor an mrae/orae split; each of the klane, kn, lan and
        /// ran groups ends with one such _i field.
        /// </summary>
        private System.Nullable<double> fzl_klane_iField;
        
        private System.Nullable<double> fzl_kn_a_mrae_205Field;
        
        private System.Nullable<double> fzl_kn_a_mrae_206Field;
        
        private System.Nullable<double> fzl_kn_a_orae_205Field;
        
        private System.Nullable<double> fzl_kn_a_orae_206Field;
        
        private System.Nullable<double> fzl_kn_iField;
        
        /// <summary>
        /// The lah group holds only three fields, without the 205/206 suffixes that the other
        /// groups use.
        /// </summary>
        private System.Nullable<double> fzl_lah_a_mraeField;
        
        private System.Nullable<double> fzl_lah_a_oraeField;
        
        private System.Nullable<double> fzl_lah_iField;
        
        private System.Nullable<double> fzl_lan_a_mrae_205Field;
        
        private System.Nullable<double> fzl_lan_a_mrae_206Field;
        
        private System.Nullable<double> fzl_lan_a_orae_205Field;
        
        private System.Nullable<double> fzl_lan_a_orae_206Field;
        
        private System.Nullable<double> fzl_lan_iField;
        
        private System.Nullable<double> fzl_ran_a_mrae_205Field;
        
        private System.Nullable<double> fzl_ran_a_mrae_206Field;
        
        private System.Nullable<double> fzl_ran_a_orae_205Field;
        
        private System.Nullable<double> fzl_ran_a_orae_206Field;
        
        private System.Nullable<double> fzl_ran_iField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_klane_a_mrae_205
        {
            // The XmlElement attribute gives no name, so the element is named after the property,
            // e.g. Fzl_klane_a_mrae_205. Because Form is Unqualified, it sits in no namespace even
            // though the type and root use one.
            get
            {
                // Reads the field directly, so reading never calls change.
                return this.fzl_klane_a_mrae_205Field;
            }
            // XmlSerializer fills public properties through their setters, so loading an object
            // from XML also calls change once for each element it reads.
            set
            {
                // Boxing the Nullable<double> yields null when no value is held and a boxed double
                // otherwise, e.g. 3.4 becomes a boxed 3.4. It must be taken before the next line
                // overwrites the field, or old and new would be the same.
                object oldValue = this.fzl_klane_a_mrae_205Field;
                this.fzl_klane_a_mrae_205Field = value;
                // change runs only after the field holds the new value, so anything that reads the
                // property from inside it sees the new number. It is called on every assignment,
                // even when value equals the old value. The string repeats the property name
                // exactly, as in every setter here, so a rename must update both.
                this.change("Fzl_klane_a_mrae_205", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_klane_a_mrae_206
        {
            // Default 3.8, the larger partner of Fzl_klane_a_mrae_205's 3.4.
            get
            {
                return this.fzl_klane_a_mrae_206Field;
            }
            set
            {
                object oldValue = this.fzl_klane_a_mrae_206Field;
                this.fzl_klane_a_mrae_206Field = value;
                this.change("Fzl_klane_a_mrae_206", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_klane_a_orae_205
        {
            // Defaults to 3.4 like its mrae counterpart; the two are separate fields, so setting
            // one never alters the other.
            get
            {
                return this.fzl_klane_a_orae_205Field;
            }
            set
            {
                object oldValue = this.fzl_klane_a_orae_205Field;
                this.fzl_klane_a_orae_205Field = value;
                this.change("Fzl_klane_a_orae_205", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_klane_a_orae_206
        {
            // Default 3.8, matching Fzl_klane_a_mrae_206 and Fzl_klane_i.
            get
            {
                return this.fzl_klane_a_orae_206Field;
            }
            set
            {
                object oldValue = this.fzl_klane_a_orae_206Field;
                this.fzl_klane_a_orae_206Field = value;
                this.change("Fzl_klane_a_orae_206", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_klane_i
        {
            // Default 3.8, equal to the klane 206 values rather than the 205 ones.
            get
            {
                return this.fzl_klane_iField;
            }
            set
            {
                object oldValue = this.fzl_klane_iField;
                this.fzl_klane_iField = value;
                this.change("Fzl_klane_i", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_kn_a_mrae_205
        {
            // Default 3.5; the kn defaults sit 0.1 to 0.2 above the klane ones, e.g. 3.5 against
            // 3.4 and 4 against 3.8.
            get
            {
                return this.fzl_kn_a_mrae_205Field;
            }
            set
            {
                object oldValue = this.fzl_kn_a_mrae_205Field;
                this.fzl_kn_a_mrae_205Field = value;
                this.change("Fzl_kn_a_mrae_205", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_kn_a_mrae_206
        {
            // Default 4, written as 4D in setDefaultAttributeValues so that the literal is a
            // double.
            get
            {
                return this.fzl_kn_a_mrae_206Field;
            }
            set
            {
                object oldValue = this.fzl_kn_a_mrae_206Field;
                this.fzl_kn_a_mrae_206Field = value;
                this.change("Fzl_kn_a_mrae_206", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_kn_a_orae_205
        {
            // Default 3.5, the same as Fzl_kn_a_mrae_205.
            get
            {
                return this.fzl_kn_a_orae_205Field;
            }
            set
            {
                object oldValue = this.fzl_kn_a_orae_205Field;
                this.fzl_kn_a_orae_205Field = value;
                this.change("Fzl_kn_a_orae_205", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_kn_a_orae_206
        {
            // Default 4, the same as Fzl_kn_a_mrae_206.
            get
            {
                return this.fzl_kn_a_orae_206Field;
            }
            set
            {
                object oldValue = this.fzl_kn_a_orae_206Field;
                this.fzl_kn_a_orae_206Field = value;
                this.change("Fzl_kn_a_orae_206", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_kn_i
        {
            // Default 4, equal to the kn 206 members.
            get
            {
                return this.fzl_kn_iField;
            }
            set
            {
                object oldValue = this.fzl_kn_iField;
                this.fzl_kn_iField = value;
                this.change("Fzl_kn_i", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_lah_a_mrae
        {
            // Default 2.9, the only lah default that differs from the other two.
            get
            {
                return this.fzl_lah_a_mraeField;
            }
            set
            {
                object oldValue = this.fzl_lah_a_mraeField;
                this.fzl_lah_a_mraeField = value;
                this.change("Fzl_lah_a_mrae", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_lah_a_orae
        {
            // Default 2.6, shared with Fzl_lah_i.
            get
            {
                return this.fzl_lah_a_oraeField;
            }
            set
            {
                object oldValue = this.fzl_lah_a_oraeField;
                this.fzl_lah_a_oraeField = value;
                this.change("Fzl_lah_a_orae", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_lah_i
        {
            // Default 2.6; the lah defaults are the smallest numbers this class assigns.
            get
            {
                return this.fzl_lah_iField;
            }
            set
            {
                object oldValue = this.fzl_lah_iField;
                this.fzl_lah_iField = value;
                this.change("Fzl_lah_i", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_lan_a_mrae_205
        {
            // Default 3.4; the lan defaults repeat the klane ones member for member.
            get
            {
                return this.fzl_lan_a_mrae_205Field;
            }
            set
            {
                object oldValue = this.fzl_lan_a_mrae_205Field;
                this.fzl_lan_a_mrae_205Field = value;
                this.change("Fzl_lan_a_mrae_205", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_lan_a_mrae_206
        {
            // Default 3.8, identical to the klane 206 default.
            get
            {
                return this.fzl_lan_a_mrae_206Field;
            }
            set
            {
                object oldValue = this.fzl_lan_a_mrae_206Field;
                this.fzl_lan_a_mrae_206Field = value;
                this.change("Fzl_lan_a_mrae_206", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_lan_a_orae_205
        {
            // Default 3.4, the same as Fzl_lan_a_mrae_205.
            get
            {
                return this.fzl_lan_a_orae_205Field;
            }
            set
            {
                object oldValue = this.fzl_lan_a_orae_205Field;
                this.fzl_lan_a_orae_205Field = value;
                this.change("Fzl_lan_a_orae_205", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_lan_a_orae_206
        {
            // Default 3.8, the same as Fzl_lan_a_mrae_206.
            get
            {
                return this.fzl_lan_a_orae_206Field;
            }
            set
            {
                object oldValue = this.fzl_lan_a_orae_206Field;
                this.fzl_lan_a_orae_206Field = value;
                this.change("Fzl_lan_a_orae_206", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_lan_i
        {
            // Default 3.8, the same as Fzl_klane_i.
            get
            {
                return this.fzl_lan_iField;
            }
            set
            {
                object oldValue = this.fzl_lan_iField;
                this.fzl_lan_iField = value;
                this.change("Fzl_lan_i", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_ran_a_mrae_205
        {
            // Default 3.1, the lowest 205 default in this class.
            get
            {
                return this.fzl_ran_a_mrae_205Field;
            }
            set
            {
                object oldValue = this.fzl_ran_a_mrae_205Field;
                this.fzl_ran_a_mrae_205Field = value;
                this.change("Fzl_ran_a_mrae_205", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_ran_a_mrae_206
        {
            // Default 3.7, so the ran step from 205 to 206 is 0.6. That is larger than the 0.4
            // step for klane and lan and the 0.5 step for kn.
            get
            {
                return this.fzl_ran_a_mrae_206Field;
            }
            set
            {
                object oldValue = this.fzl_ran_a_mrae_206Field;
                this.fzl_ran_a_mrae_206Field = value;
                this.change("Fzl_ran_a_mrae_206", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_ran_a_orae_205
        {
            // Default 3.1, like Fzl_ran_a_mrae_205.
            get
            {
                return this.fzl_ran_a_orae_205Field;
            }
            set
            {
                object oldValue = this.fzl_ran_a_orae_205Field;
                this.fzl_ran_a_orae_205Field = value;
                this.change("Fzl_ran_a_orae_205", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_ran_a_orae_206
        {
            // Default 3.7, like Fzl_ran_a_mrae_206.
            get
            {
                return this.fzl_ran_a_orae_206Field;
            }
            set
            {
                object oldValue = this.fzl_ran_a_orae_206Field;
                this.fzl_ran_a_orae_206Field = value;
                this.change("Fzl_ran_a_orae_206", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Fzl_ran_i
        {
            // Default 3.7; this is the last property that FastCopy copies and that
            // setDefaultAttributeValues sets.
            get
            {
                return this.fzl_ran_iField;
            }
            set
            {
                object oldValue = this.fzl_ran_iField;
                this.fzl_ran_iField = value;
                this.change("Fzl_ran_i", oldValue, value);
            }
        }

        /// <summary>
        /// Copies every value of this class from source to target. Nothing here checks source or
        /// target for null, so if the base call returns, a null one fails with
        /// NullReferenceException on the first property line.
        /// </summary>
        public static void FastCopy(HbsFolgezeitLuecken source, HbsFolgezeitLuecken target, GerConfigElementReference pRef) 
        {
            // Runs the base-class copy first and passes on the same pRef argument. The lines below
            // then set every property of this class, so they take precedence over anything the
            // base copy may have put there.
            GerConfigObject.FastCopy(source, target, pRef);
            // Values go through the public properties rather than the fields, so target.change
            // runs once for each of the 23 assignments. A null source value is copied as null.
            target.Fzl_klane_a_mrae_205 = source.Fzl_klane_a_mrae_205;
            target.Fzl_klane_a_mrae_206 = source.Fzl_klane_a_mrae_206;
            target.Fzl_klane_a_orae_205 = source.Fzl_klane_a_orae_205;
            target.Fzl_klane_a_orae_206 = source.Fzl_klane_a_orae_206;
            target.Fzl_klane_i = source.Fzl_klane_i;
            target.Fzl_kn_a_mrae_205 = source.Fzl_kn_a_mrae_205;
            target.Fzl_kn_a_mrae_206 = source.Fzl_kn_a_mrae_206;
            target.Fzl_kn_a_orae_205 = source.Fzl_kn_a_orae_205;
            target.Fzl_kn_a_orae_206 = source.Fzl_kn_a_orae_206;
            target.Fzl_kn_i = source.Fzl_kn_i;
            target.Fzl_lah_a_mrae = source.Fzl_lah_a_mrae;
            target.Fzl_lah_a_orae = source.Fzl_lah_a_orae;
            target.Fzl_lah_i = source.Fzl_lah_i;
            target.Fzl_lan_a_mrae_205 = source.Fzl_lan_a_mrae_205;
            target.Fzl_lan_a_mrae_206 = source.Fzl_lan_a_mrae_206;
            target.Fzl_lan_a_orae_205 = source.Fzl_lan_a_orae_205;
            target.Fzl_lan_a_orae_206 = source.Fzl_lan_a_orae_206;
            target.Fzl_lan_i = source.Fzl_lan_i;
            target.Fzl_ran_a_mrae_205 = source.Fzl_ran_a_mrae_205;
            target.Fzl_ran_a_mrae_206 = source.Fzl_ran_a_mrae_206;
            target.Fzl_ran_a_orae_205 = source.Fzl_ran_a_orae_205;
            target.Fzl_ran_a_orae_206 = source.Fzl_ran_a_orae_206;
            target.Fzl_ran_i = source.Fzl_ran_i;
            // The pRef argument acts only as a switch. When it and source.pRef are both non-null,
            // target receives a copy made from source.pRef, never the argument itself. If either
            // is null, this method makes no assignment to target.pRef.
            if (pRef != null && source.pRef != null)
            {
                // The cast converts the object result of source.pRef.FastCopy() for the assignment
                // and throws InvalidCastException if that result is not a
                // GerConfigElementReference.
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
            
        }

        /// <summary>
        /// Passing this.pRef makes the argument and source.pRef the same reference, so the pRef
        /// copy step in the static method runs exactly when this object has a pRef.
        /// </summary>
        public override object FastCopy()
        {
            // Every property set by the parameterless constructor is then overwritten by the
            // static copy.
            HbsFolgezeitLuecken result = new HbsFolgezeitLuecken();
            HbsFolgezeitLuecken.FastCopy(this, result, this.pRef);
            return result;
        }

        /// <summary>
        /// Same as the parameterless overload, but the caller's pRef decides. With null, the pRef
        /// copy step is skipped. With any non-null argument, this object's own pRef is still the
        /// one copied, provided it is not null.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            HbsFolgezeitLuecken result = new HbsFolgezeitLuecken();
            HbsFolgezeitLuecken.FastCopy(this, result, pRef);
            return result;
        }
        
        /// <summary>
        /// Gibt das Prefix zurück. Das Prefix darf keinesfalls als statische Methode überschrieben werden, sondern lediglich per override.
        /// </summary>
        /// <returns>Gibt ein String zurück, der verwendet werden soll, um NLS Eigenschaften zu übersetzen. </returns>
        public override String getPrefix()
        {
            // The key is "Prefix_" followed by the class name; whatever NlsTranslate yields for it
            // is returned.
            return NlsTranslate("Prefix_HbsFolgezeitLuecken");
        }
        
        public override void setDefaultAttributeValues()
        {
            // Base defaults run first; the assignments after it then cover every property of this
            // class, each through its setter, so change is called 23 times after the base call.
            base.setDefaultAttributeValues();
            // Within klane, kn, lan and ran, the mrae and orae members with the same suffix share
            // a value, and the _i member equals the 206 value, e.g. klane gets 3.4, 3.8, 3.4, 3.8
            // and then 3.8 for _i.
            this.Fzl_klane_a_mrae_205 = 3.4D;
            this.Fzl_klane_a_mrae_206 = 3.8D;
            this.Fzl_klane_a_orae_205 = 3.4D;
            this.Fzl_klane_a_orae_206 = 3.8D;
            this.Fzl_klane_i = 3.8D;
            this.Fzl_kn_a_mrae_205 = 3.5D;
            this.Fzl_kn_a_mrae_206 = 4D;
            this.Fzl_kn_a_orae_205 = 3.5D;
            this.Fzl_kn_a_orae_206 = 4D;
            this.Fzl_kn_i = 4D;
            // lah has no 205/206 split, and here mrae differs from orae, 2.9 against 2.6, with
            // Fzl_lah_i taking the orae value.
            this.Fzl_lah_a_mrae = 2.9D;
            this.Fzl_lah_a_orae = 2.6D;
            this.Fzl_lah_i = 2.6D;
            this.Fzl_lan_a_mrae_205 = 3.4D;
            this.Fzl_lan_a_mrae_206 = 3.8D;
            this.Fzl_lan_a_orae_205 = 3.4D;
            this.Fzl_lan_a_orae_206 = 3.8D;
            this.Fzl_lan_i = 3.8D;
            this.Fzl_ran_a_mrae_205 = 3.1D;
            this.Fzl_ran_a_mrae_206 = 3.7D;
            this.Fzl_ran_a_orae_205 = 3.1D;
            this.Fzl_ran_a_orae_206 = 3.7D;
            this.Fzl_ran_i = 3.7D;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class HbsGrenzzeitLuecken : com.telririo.configfwk.datamodel.GerConfigObject
    {
        
        /// <summary>
        /// Backing stores for the 17 properties below. They default to null and are serialized
        /// exactly as in the class above. The klane, kn, lan and ran groups use an ab/ib/i trio,
        /// while lah splits ab and ib further into mrae and orae.
        /// </summary>
        private System.Nullable<double> gzl_klane_a_abField;
        
        private System.Nullable<double> gzl_klane_a_ibField;
        
        private System.Nullable<double> gzl_klane_iField;
        
        private System.Nullable<double> gzl_kn_a_abField;
        
        private System.Nullable<double> gzl_kn_a_ibField;
        
        private System.Nullable<double> gzl_kn_iField;
        
        private System.Nullable<double> gzl_lah_a_ab_mraeField;
        
        private System.Nullable<double> gzl_lah_a_ab_oraeField;
        
        private System.Nullable<double> gzl_lah_a_ib_mraeField;
        
        private System.Nullable<double> gzl_lah_a_ib_oraeField;
        
        private System.Nullable<double> gzl_lah_iField;
        
        private System.Nullable<double> gzl_lan_a_abField;
        
        private System.Nullable<double> gzl_lan_a_ibField;
        
        private System.Nullable<double> gzl_lan_iField;
        
        private System.Nullable<double> gzl_ran_a_abField;
        
        private System.Nullable<double> gzl_ran_a_ibField;
        
        private System.Nullable<double> gzl_ran_iField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gzl_klane_a_ab
        {
            // Default 6.2, above the 5.6 of Gzl_klane_a_ib; the XML element takes the property
            // name, as in the class above.
            get
            {
                return this.gzl_klane_a_abField;
            }
            set
            {
                // Same order as every setter here: old value boxed, field written, then change
                // called with the unchanged property name.
                object oldValue = this.gzl_klane_a_abField;
                this.gzl_klane_a_abField = value;
                this.change("Gzl_klane_a_ab", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gzl_klane_a_ib
        {
            // Default 5.6, repeated by Gzl_klane_i.
            get
            {
                return this.gzl_klane_a_ibField;
            }
            set
            {
                object oldValue = this.gzl_klane_a_ibField;
                this.gzl_klane_a_ibField = value;
                this.change("Gzl_klane_a_ib", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gzl_klane_i
        {
            // Default 5.6. The equality with Gzl_klane_a_ib holds only after
            // setDefaultAttributeValues; each field can be set separately afterwards.
            get
            {
                return this.gzl_klane_iField;
            }
            set
            {
                object oldValue = this.gzl_klane_iField;
                this.gzl_klane_iField = value;
                this.change("Gzl_klane_i", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gzl_kn_a_ab
        {
            // Default 7; among the ab defaults, only lan (7.4) and ran (7.3) are higher.
            get
            {
                return this.gzl_kn_a_abField;
            }
            set
            {
                object oldValue = this.gzl_kn_a_abField;
                this.gzl_kn_a_abField = value;
                this.change("Gzl_kn_a_ab", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gzl_kn_a_ib
        {
            // Default 6.5, shared with Gzl_kn_i, Gzl_ran_a_ib and Gzl_ran_i.
            get
            {
                return this.gzl_kn_a_ibField;
            }
            set
            {
                object oldValue = this.gzl_kn_a_ibField;
                this.gzl_kn_a_ibField = value;
                this.change("Gzl_kn_a_ib", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gzl_kn_i
        {
            // Default 6.5, the kn ib value.
            get
            {
                return this.gzl_kn_iField;
            }
            set
            {
                object oldValue = this.gzl_kn_iField;
                this.gzl_kn_iField = value;
                this.change("Gzl_kn_i", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gzl_lah_a_ab_mrae
        {
            // Default 6.4; lah alone splits ab and ib into mrae and orae, giving four a-members
            // instead of two.
            get
            {
                return this.gzl_lah_a_ab_mraeField;
            }
            set
            {
                object oldValue = this.gzl_lah_a_ab_mraeField;
                this.gzl_lah_a_ab_mraeField = value;
                this.change("Gzl_lah_a_ab_mrae", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gzl_lah_a_ab_orae
        {
            // Default 5.9, 0.5 below its mrae counterpart.
            get
            {
                return this.gzl_lah_a_ab_oraeField;
            }
            set
            {
                object oldValue = this.gzl_lah_a_ab_oraeField;
                this.gzl_lah_a_ab_oraeField = value;
                this.change("Gzl_lah_a_ab_orae", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gzl_lah_a_ib_mrae
        {
            // Default 6, again 0.5 above its orae partner's 5.5.
            get
            {
                return this.gzl_lah_a_ib_mraeField;
            }
            set
            {
                object oldValue = this.gzl_lah_a_ib_mraeField;
                this.gzl_lah_a_ib_mraeField = value;
                this.change("Gzl_lah_a_ib_mrae", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gzl_lah_a_ib_orae
        {
            // Default 5.5, the smallest value this class assigns, shared with Gzl_lah_i.
            get
            {
                return this.gzl_lah_a_ib_oraeField;
            }
            set
            {
                object oldValue = this.gzl_lah_a_ib_oraeField;
                this.gzl_lah_a_ib_oraeField = value;
                this.change("Gzl_lah_a_ib_orae", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gzl_lah_i
        {
            // Default 5.5, equal to Gzl_lah_a_ib_orae rather than to the mrae variant.
            get
            {
                return this.gzl_lah_iField;
            }
            set
            {
                object oldValue = this.gzl_lah_iField;
                this.gzl_lah_iField = value;
                this.change("Gzl_lah_i", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gzl_lan_a_ab
        {
            // Default 7.4, the largest default in this class.
            get
            {
                return this.gzl_lan_a_abField;
            }
            set
            {
                object oldValue = this.gzl_lan_a_abField;
                this.gzl_lan_a_abField = value;
                this.change("Gzl_lan_a_ab", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gzl_lan_a_ib
        {
            // Default 6.6, 0.8 below the lan ab value.
            get
            {
                return this.gzl_lan_a_ibField;
            }
            set
            {
                object oldValue = this.gzl_lan_a_ibField;
                this.gzl_lan_a_ibField = value;
                this.change("Gzl_lan_a_ib", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gzl_lan_i
        {
            // Default 6.6, repeating Gzl_lan_a_ib.
            get
            {
                return this.gzl_lan_iField;
            }
            set
            {
                object oldValue = this.gzl_lan_iField;
                this.gzl_lan_iField = value;
                this.change("Gzl_lan_i", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gzl_ran_a_ab
        {
            // Default 7.3, so the ran gap from ab to ib is 0.8, as for lan, while klane's is 0.6
            // and kn's is 0.5.
            get
            {
                return this.gzl_ran_a_abField;
            }
            set
            {
                object oldValue = this.gzl_ran_a_abField;
                this.gzl_ran_a_abField = value;
                this.change("Gzl_ran_a_ab", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gzl_ran_a_ib
        {
            // Default 6.5, the same as the kn ib value.
            get
            {
                return this.gzl_ran_a_ibField;
            }
            set
            {
                object oldValue = this.gzl_ran_a_ibField;
                this.gzl_ran_a_ibField = value;
                this.change("Gzl_ran_a_ib", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gzl_ran_i
        {
            // Default 6.5; the last property in FastCopy and in setDefaultAttributeValues.
            get
            {
                return this.gzl_ran_iField;
            }
            set
            {
                object oldValue = this.gzl_ran_iField;
                this.gzl_ran_iField = value;
                this.change("Gzl_ran_i", oldValue, value);
            }
        }
        
        /// <summary>
        /// Works like the static copy in the class above, over 17 properties. Nothing here checks
        /// source or target for null, so if the base call returns, a null one fails on the first
        /// property line.
        /// </summary>
        public static void FastCopy(HbsGrenzzeitLuecken source, HbsGrenzzeitLuecken target, GerConfigElementReference pRef) 
        {
            // Base copy first, then each property through its setter, so target.change is called
            // 17 times after the base call.
            GerConfigObject.FastCopy(source, target, pRef);
            target.Gzl_klane_a_ab = source.Gzl_klane_a_ab;
            target.Gzl_klane_a_ib = source.Gzl_klane_a_ib;
            target.Gzl_klane_i = source.Gzl_klane_i;
            target.Gzl_kn_a_ab = source.Gzl_kn_a_ab;
            target.Gzl_kn_a_ib = source.Gzl_kn_a_ib;
            target.Gzl_kn_i = source.Gzl_kn_i;
            target.Gzl_lah_a_ab_mrae = source.Gzl_lah_a_ab_mrae;
            target.Gzl_lah_a_ab_orae = source.Gzl_lah_a_ab_orae;
            target.Gzl_lah_a_ib_mrae = source.Gzl_lah_a_ib_mrae;
            target.Gzl_lah_a_ib_orae = source.Gzl_lah_a_ib_orae;
            target.Gzl_lah_i = source.Gzl_lah_i;
            target.Gzl_lan_a_ab = source.Gzl_lan_a_ab;
            target.Gzl_lan_a_ib = source.Gzl_lan_a_ib;
            target.Gzl_lan_i = source.Gzl_lan_i;
            target.Gzl_ran_a_ab = source.Gzl_ran_a_ab;
            target.Gzl_ran_a_ib = source.Gzl_ran_a_ib;
            target.Gzl_ran_i = source.Gzl_ran_i;
            // As above, the argument only gates the copy: target.pRef is replaced only when both
            // pRef and source.pRef are non-null, and then with a copy made from source.pRef.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
            
        }

        /// <summary>
        /// Hands on this.pRef, so the pRef copy step runs exactly when this object has a pRef.
        /// </summary>
        public override object FastCopy()
        {
            HbsGrenzzeitLuecken result = new HbsGrenzzeitLuecken();
            HbsGrenzzeitLuecken.FastCopy(this, result, this.pRef);
            return result;
        }

        /// <summary>
        /// A null argument skips the pRef copy step; a non-null one still copies this object's own
        /// pRef if it has one.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            HbsGrenzzeitLuecken result = new HbsGrenzzeitLuecken();
            HbsGrenzzeitLuecken.FastCopy(this, result, pRef);
            return result;
        }
        
        /// <summary>
        /// Gibt das Prefix zurück. Das Prefix darf keinesfalls als statische Methode überschrieben werden, sondern lediglich per override.
        /// </summary>
        /// <returns>Gibt ein String zurück, der verwendet werden soll, um NLS Eigenschaften zu übersetzen. </returns>
        public override String getPrefix()
        {
            // Same "Prefix_" plus class-name pattern as the class above.
            return NlsTranslate("Prefix_HbsGrenzzeitLuecken");
        }
        
        public override void setDefaultAttributeValues()
        {
            // Base defaults run first; every property of this class is then assigned through its
            // setter, giving 17 change calls after the base call.
            base.setDefaultAttributeValues();
            // For klane, kn, lan and ran, _i repeats the _ib number and _ab is the larger one,
            // e.g. kn gets ab 7, ib 6.5 and i 6.5.
            this.Gzl_klane_a_ab = 6.2D;
            this.Gzl_klane_a_ib = 5.6D;
            this.Gzl_klane_i = 5.6D;
            this.Gzl_kn_a_ab = 7D;
            this.Gzl_kn_a_ib = 6.5D;
            this.Gzl_kn_i = 6.5D;
            // In lah, ab lies above ib and mrae above orae, each by 0.4 or 0.5 (6.4, 5.9, 6, 5.5),
            // and Gzl_lah_i equals the ib orae value of 5.5.
            this.Gzl_lah_a_ab_mrae = 6.4D;
            this.Gzl_lah_a_ab_orae = 5.9D;
            this.Gzl_lah_a_ib_mrae = 6D;
            this.Gzl_lah_a_ib_orae = 5.5D;
            this.Gzl_lah_i = 5.5D;
            this.Gzl_lan_a_ab = 7.4D;
            this.Gzl_lan_a_ib = 6.6D;
            this.Gzl_lan_i = 6.6D;
            this.Gzl_ran_a_ab = 7.3D;
            this.Gzl_ran_a_ib = 6.5D;
            this.Gzl_ran_i = 6.5D;
        }
    }
}
