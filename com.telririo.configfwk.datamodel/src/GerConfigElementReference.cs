/*
 * Points to a configuration element by ID and type, with the workspace used to load it. It adds
 * copying, resolving to the loaded element through HardReference, equality by ID and Type,
 * ordering by ID, and a factory for the virtual root reference. Element references sort before
 * object references and equal each other when ID and Type match.
 */
namespace com.telririo.configfwk.datamodel
{
    using System;
    using System.Xml.Serialization;

    using com.telririo.configfwk.datamodel.logic.intf;

    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://telririo.com/configfwk/datamodel")]
    [XmlRoot(Namespace = "http://telririo.com/configfwk/datamodel", IsNullable = true)]
    public class GerConfigElementReference : GerBasicReference
    {

        /// <summary>
        /// The base copy takes the reference fields; the workspace is then carried over so the copy
        /// resolves against the same workspace.
        /// </summary>
        public static void FastCopy(GerConfigElementReference source, GerConfigElementReference target)
        {
            /* GerConfigElementReference */
            GerBasicReference.FastCopy(source, target);
            target.Workspace =source.Workspace;
                        
        }

        public override object FastCopy()
        {
            GerConfigElementReference te = new GerConfigElementReference();

            FastCopy(this, te);

            return te;

        }

       
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public GerConfigElement HardReference
        {
            // Throws without a workspace; returns null when Type or ID is missing, and only
            // otherwise loads the element.
            get
            {
                if (this.workspace == null)
                {
                    throw new Exception("workspace not set for this reference");
                }
                if (Type == null || ID == null)
                {
                    return null;
                }
                return workspace.get(this.ID, this.Type);
                
               
            }
            // A null value is ignored, so setting null leaves the reference unchanged.
            set
            {
                if (value != null)
                {
                    ID = value.ConfigID;

                    Type = value.GetType();
                    workspace = value.Workspace;
                }
            }
        }

        public override bool Equals(object o)
        {
            if (o == null)
            {
                return false;
            }
            // When o is of a subclass, the comparison is handed to o.Equals, so the more derived
            // type decides.
            if (o.GetType().IsSubclassOf(this.GetType()))
            {
                return o.Equals(this);
            }

            GerBasicReference grbR = o as GerBasicReference;
            if (grbR != null)
            {
                // ID must be non-null here, since ID.Equals is called on it; Type is compared with
                // !=, so two different Type objects never match.
                if (!ID.Equals(grbR.ID))
                {
                    return false;
                }
                if (Type != grbR.Type)
                {
                    return false;
                }

            }
            else
            {
                return false;
            }

            if (o is GerConfigObjectReference)
            {
                // Matching an object reference still returns true; the match is only written to
                // the console.
                Console.WriteLine("WARN - comparing successfully: " + this + " & " + o);
            }
            
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        protected override string GetReferenceTypeLabel()
        {
            return "ElementRef";
        }

        public GerConfigElementReference Copy(bool useChangeEventing)
        {
            // Copies ID, type name and workspace; ChangeEventingActive is assigned first in the
            // initializer, before the other values.
            return new GerConfigElementReference()
            {
                ChangeEventingActive = useChangeEventing,
                ID = this.ID,
                tName = this.tName,
                workspace = this.workspace,
                
            };
        }

        public GerConfigElementReference Copy()
        {
            return this.Copy(true);
        }

        /// <summary>
        /// Builds the reference that marks the virtual root: type GerConfigElement, ID taken from
        /// Guid.Empty.
        /// </summary>
        public static GerConfigElementReference CreateVirtualRoot()
        {
            GerConfigElementReference res = new GerConfigElementReference();
            res.Type = typeof(GerConfigElement);

            //"00000000-0000-0000-0000-000000000000"
            res.ID = System.Guid.Empty.ToString();
            return res;
        }

        public GerBasicReference convertToGerBasicReference()
        {
            String error = null;
            // An invalid reference throws with the message IsValid produced.
            if (!this.IsValid(out error))
            {
                throw new Exception(error);
            }

            return new GerBasicReference()
            {
                ID = this.ID,
                tName = this.tName,
                Workspace = this.Workspace
            };
        }



        public override GerConfigElementReference ResolveContainingElement()
        {
            return this.Copy();
        }

        public override GerConfigObjectReference ConvertToObjectReference(GerConfigElementReference parentElemRef)
        {
            throw new InvalidOperationException("Unable to convert GerConfigElementReference to GerConfigObjectReference.");
        }

        public bool ElementExists()
        {
            return this.Workspace.elementExists(this.ID);

        }

        #region IComparable Members

        public override int CompareTo(GerBasicReference other)
        {
            // Two element references compare by their ID strings; any object reference sorts after
            // this one, and any other reference type sorts before it.
            GerConfigElementReference ref_ = other as GerConfigElementReference;

            if (ref_ != null)
            {
                return this.ID.CompareTo(ref_.ID);
            }
            else if (other is GerConfigObjectReference)
            {
                return -1;
            }


            return 1;

        }

        #endregion
    

    }
}
