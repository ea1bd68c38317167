/*
 * Base for lexicon components, holding a number, a name, an id and a flag that is not serialized.
 * Because the flag is never stored, it starts true on construction and is reset to true before
 * deserialization fills the object. Subclasses must supply reference building and list preparation
 * for saving.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace com.telririo.datamodel.ger.lexikon
{
    [Serializable]
    public abstract class AbstractKomponente
    {
        private int _nr;
        private string _name;
        private Guid _id;

        [NonSerialized]
        private bool _isSysBib = true;

        protected AbstractKomponente()
        {
            IsSysBib = true;
        }

        public int Nr
        {
            get { return _nr; }
            set { _nr = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public  bool IsSysBib
        {
            get { return _isSysBib; }
            set { _isSysBib = value; }
        }

        public virtual void CopyTo(AbstractKomponente dest)
        {
            dest.Nr = Nr;
            dest.Name = Name;
            dest.Id = Id;
		    dest.IsSysBib = IsSysBib;
        }

        public virtual string GetIdentificationName()
        {      
            // Spaces are removed after formatting, so Name "Main Unit" with Nr 3 gives
            // "MainUnit(3)".
            return String.Format("{0}({1})",Name,Nr).Replace(" ", "");
        }

        internal abstract void BuildRefereces();

        internal abstract void PrepareListsForSave();

        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            IsSysBib = true;
        }
    }
}
