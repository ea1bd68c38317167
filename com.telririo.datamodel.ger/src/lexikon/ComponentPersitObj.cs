/*
 * Holds a saveable snapshot of lexicon data, with one typed list per component subclass plus
 * families, devices, versioned components and two version strings. AddComponent copies a component
 * into a new instance of its runtime type and files it in the matching list. GetAllComponents
 * merges the six component lists back into one.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using com.telririo.datamodel.ger.lexikon;


namespace com.telririo.datamodel.ger.lexikon
{
    [Serializable]
    public class ComponentPersitObj
    {

        private List<CentralKomponente> stgKomponenteCentralList = new List<CentralKomponente>();
        private List<DateiKomponente>   stgKomponenteDateiList   = new List<DateiKomponente>();
        private List<GVKomponente> stgKomponenteGVList = new List<GVKomponente>();
        private List<SIMKomponente> stgKomponenteSimList = new List<SIMKomponente>();
        private List<SISIKomponente> stgKomponenteSisiList = new List<SISIKomponente>();
        private List<VAKomponente> stgKomponenteVAList = new List<VAKomponente>();

        /// <summary>
        /// Versioned components are kept apart here and are not returned by GetAllComponents.
        /// </summary>
        private List<SteuergeraeteVersionierteKomponente> stgVersKomponenteList = new List<SteuergeraeteVersionierteKomponente>();

        private List<SteuergeraeteFamilie> stgFamilieList  = new List<SteuergeraeteFamilie>();
        private List<Steuergeraet>         steuergeraetList= new List<Steuergeraet>();

        /// <summary>
        /// Plain strings stored alongside the lists; nothing in this class reads or checks them.
        /// </summary>
        private string lexikonVersion;
        private string serverVersion;

        public string LexikonVersion
        {
            get { return lexikonVersion; }
            set { lexikonVersion = value; }
        }
        public string ServerVersion
        {
            get { return serverVersion; }
            set { serverVersion = value; }
        }

        public List<CentralKomponente> StgKomponenteCentralList
        {
            get { return stgKomponenteCentralList; }
            set { stgKomponenteCentralList = value; }
        }

        public List<DateiKomponente> StgKomponenteDateiList
        {
            get { return stgKomponenteDateiList; }
            set { stgKomponenteDateiList = value; }
        }

        public List<GVKomponente> StgKomponenteGVList
        {
            get { return stgKomponenteGVList; }
            set { stgKomponenteGVList = value; }
        }

        public List<SIMKomponente> StgKomponenteSimList
        {
            get { return stgKomponenteSimList; }
            set { stgKomponenteSimList = value; }
        }

        public List<SISIKomponente> StgKomponenteSisiList
        {
            get { return stgKomponenteSisiList; }
            set { stgKomponenteSisiList = value; }
        }

        public List<VAKomponente> StgKomponenteVAList
        {
            get { return stgKomponenteVAList; }
            set { stgKomponenteVAList = value; }
        }

        public List<SteuergeraeteVersionierteKomponente> StgVersKomponenteList
        {
            get { return stgVersKomponenteList; }
            set { stgVersKomponenteList = value; }
        }

        public List<SteuergeraeteFamilie> StgFamilieList
        {
            get { return stgFamilieList; }
            set { stgFamilieList = value; }
        }

        public List<Steuergeraet> SteuergeraetList
        {
            get { return steuergeraetList; }
            set { steuergeraetList = value; }
        }

        public IList<SteuergeraeteKomponente> GetAllComponents()
        {
            // Builds a new list in a fixed order: Central, Datei, GV, SIM, SISI, VA. Families,
            // devices and versioned components are left out, and adding to or removing from the
            // returned list does not change this object's lists.
            List<SteuergeraeteKomponente> list = new List<SteuergeraeteKomponente>();
            list.AddRange(StgKomponenteCentralList);
            list.AddRange(StgKomponenteDateiList);
            list.AddRange(StgKomponenteGVList);
            list.AddRange(StgKomponenteSimList);
            list.AddRange(StgKomponenteSisiList);
            list.AddRange(StgKomponenteVAList);
            return list;
        }

        public void AddComponent(SteuergeraeteKomponente component)
        {
            // Activator.CreateInstance needs a public parameterless constructor on the runtime
            // type, which each shown subclass provides.
            var newComponent =(SteuergeraeteKomponente) Activator.CreateInstance(component.GetType());
            component.CopyTo(newComponent);
            // Entries whose IsSysBib is false are dropped from the copy before it is stored, so
            // only entries flagged true are kept.
            newComponent.VaBibList.RemoveAll(ta => !ta.IsSysBib);

            // The checks run in this order, so a type deriving from more than one listed class
            // lands in the first match, and a component of any other subclass is copied but stored
            // nowhere.
            if (newComponent is CentralKomponente)
                StgKomponenteCentralList.Add(newComponent as CentralKomponente);
            else if (newComponent is DateiKomponente)
                StgKomponenteDateiList.Add(newComponent as DateiKomponente);
            else if (newComponent is GVKomponente)
                StgKomponenteGVList.Add(newComponent as GVKomponente);
            else if (newComponent is SIMKomponente)
                StgKomponenteSimList.Add(newComponent as SIMKomponente);
            else if (newComponent is SISIKomponente)
                StgKomponenteSisiList.Add(newComponent as SISIKomponente);
            else if (newComponent is VAKomponente)
                StgKomponenteVAList.Add(newComponent as VAKomponente);
        }
    }
}
