/*
 * Represents a favourites tree that belongs to a Projekt and holds a list of FavoritenBaumObjekt
 * entries. The list is created on first read, and each creation or replacement is reported through
 * change. The static FastCopy copies the GerConfigElement members and appends a copy of every
 * entry. getParentProjekt and setParentProjekt read and write the parent through pRef.
 * GetLockStateImageNr maps the current LockInfo and a user name to a StatusImageNr value.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Telririo.Annotations;
using com.telririo.configfwk.datamodel;
using Telririo.Translation;
using Telririo.Framework;


namespace com.telririo.datamodel.ger {
    [Serializable()]
    [DesignerCategory("code")]
    [ParentTargetType(ElementTypeName="Projekt")]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class FavoritenBaum : GerConfigElement  {
        
        private GerConfigObjectList<FavoritenBaumObjekt> favoritenBaumObjektListField;
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<FavoritenBaumObjekt> FavoritenBaumObjektList {
            get {
                if ((favoritenBaumObjektListField == null)) {
                    favoritenBaumObjektListField = new GerConfigObjectList<FavoritenBaumObjekt>();
                    this.change("FavoritenBaumObjektList", null, favoritenBaumObjektListField);
                }
                return favoritenBaumObjektListField;
            }
            set {
                object oldValue = favoritenBaumObjektListField;
                favoritenBaumObjektListField = value;
                this.change("FavoritenBaumObjektList", oldValue, value);
            }
        }


        public static void FastCopy(FavoritenBaum source, FavoritenBaum target, GerConfigElementReference pRef)
        {
            // A non-null pRef argument is replaced by the source's own pRef, so it only decides
            // whether a reference is passed on. The value passed down is always the source's
            // reference. A null argument stays null.
            if (pRef != null)
            {
                pRef = source.pRef;
            }
            GerConfigElement.FastCopy(source, target, pRef);
            // Reading the list through its getter creates an empty list on a source that has none,
            // so this test always passes.
            if (source.FavoritenBaumObjektList != null)
            {
                foreach (FavoritenBaumObjekt item in source.FavoritenBaumObjektList)
                {
                    // Entries are appended to the target list, and each one is copied with the
                    // pRef chosen above.
                    target.FavoritenBaumObjektList.Add((FavoritenBaumObjekt)item.FastCopy(pRef));
                }

            }
            if ((pRef != null) & source.pRef != null)
            {
                target.pRef = ((GerConfigElementReference)source.pRef.FastCopy());
            }
        }

        public override object FastCopy()
        {
            FavoritenBaum target = new FavoritenBaum();
            FavoritenBaum.FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            FavoritenBaum target = new FavoritenBaum();
            FavoritenBaum.FastCopy(this, target, pRef);
            return target;
        }


        ///<summary>
        /// returns the reference to the projekt
        ///</summary>        
        public Projekt getParentProjekt()
        {
            // This requires pRef to be set; if it is null, accessing HardReference throws. The
            // cast fails if the referenced element is not a Projekt.
            return (Projekt)(pRef.HardReference);
        }

        ///<summary>
        /// sets the reference to the projekt
        ///</summary>        
        public void setParentProjekt(global::com.telririo.datamodel.ger.Projekt projekt)
        {
            // A new reference is created from the project, and any previous parent reference is
            // replaced. Passing a null projekt throws.
            pRef = (projekt.CreateGerConfigElementReference());
        }

        public override int GetLockStateImageNr(string user)
        {
            GerLockInfo lockInfo =  LockInfo;
            // No lock information counts as unlocked and falls through to empty.
            if (lockInfo != null) {
                if (lockInfo.IsLocked) {
                    // The lock is checked before the local-only flag, so an element that is both
                    // locked and local-only shows as locked. A lock with a null LockUser counts as
                    // locked by someone else.
                    if ((lockInfo.LockUser != null) && (lockInfo.LockUser.Equals(user))) {
                        return ((int)(StatusImageNr.locked_by_user));
                    }
                    else {
                        return ((int)(StatusImageNr.locked));
                    }
                }

                // This is reached only when the element is not locked.
                if (lockInfo.IsOnlyLocal) {
                    return ((int)(StatusImageNr.local));
                }

            }

            return ((int)(StatusImageNr.empty));
        }
    }
}
