/*
 * Base type shared by the four progression variants FgProgTyp1 to FgProgTyp4, which FgProgressiv
 * holds side by side. Its static FastCopy runs GerBasicObject's copy and then copies pRef. Each
 * subclass's static FastCopy calls this one before copying its own members.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// The XmlInclude list lets XmlSerializer write and read a subclass instance wherever FgProgTyp
    /// is the declared type.
    /// </summary>
    [Serializable()]
    [XmlInclude(typeof(FgProgTyp4))]
    [XmlInclude(typeof(FgProgTyp3))]
    [XmlInclude(typeof(FgProgTyp2))]
    [XmlInclude(typeof(FgProgTyp1))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class  FgProgTyp: GerBasicObject
    {
        public static void FastCopy(FgProgTyp source, FgProgTyp target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy((GerBasicObject)source, (GerBasicObject)target, pRef);

            // pRef is copied only when the caller passes a non-null pRef and source has one;
            // otherwise target keeps what the base copy left there.
            if (pRef != null && source.pRef != null) target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }

        public override object FastCopy()
        {
            FgProgTyp retVal = new FgProgTyp();
            // Because this.pRef is also source.pRef, the pRef branch above reduces to whether this
            // instance has a pRef.
            FastCopy(this, (FgProgTyp)retVal, this.pRef);
            return retVal;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            FgProgTyp retVal = new FgProgTyp();
            FastCopy(this, retVal, pRef);
            return retVal;
        }
    } 
}
