/*
 * Groups the controllers and versioned components that belong to one controller family. Each group
 * is held twice: as object lists for use in memory and as id string lists for XML serialization.
 * PrepareListsForSave rewrites the id lists from the object lists before saving. After loading,
 * BuildRefereces resolves the id lists back into objects through KomponentenLexikon. CopyTo
 * carries the family data and list entries over to another instance.
 */
namespace com.telririo.datamodel.ger.lexikon
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    [Serializable]
    public class SteuergeraeteFamilie : AbstractKomponente
    {
        /// <summary>
        /// Controllers and VersionierteKomponenten are [XmlIgnore], so only ControllerIds and
        /// VersKomponentIds reach the XML; each pair is kept in step through PrepareListsForSave
        /// and BuildRefereces.
        /// </summary>
        private List<Steuergeraet> controllers = new List<Steuergeraet>();
        private List<string> controllerIds = new List<string>();
        private List<string> versKomponentIds = new List<string>();
        private List<SteuergeraeteVersionierteKomponente> versionierteKomponenten = new List<SteuergeraeteVersionierteKomponente>();
        private string herstellerName;
        private int familie;

        public SteuergeraeteFamilie()
        {
        }

        public SteuergeraeteFamilie(int nr, Guid id, string name, string hersteller, int afamilie)
        {
            this.Nr = nr;
            this.Name = name;
            this.Id = id;
            this.HerstellerName = hersteller;
            this.Familie = afamilie;
        }

        #region Zugriff auf die privaten Daten
        [XmlIgnore]
        public List<Steuergeraet> Controllers
        {
            get { return this.controllers; }
            set { this.controllers = value; }
        }

        public List<string> ControllerIds
        {
            get { return this.controllerIds; }
            set { this.controllerIds = value; }
        }

        public List<string> VersKomponentIds
        {
            get { return this.versKomponentIds; }
            set { this.versKomponentIds = value; }
        }

        [XmlIgnore]
        public List<SteuergeraeteVersionierteKomponente> VersionierteKomponenten
        {
            get { return this.versionierteKomponenten; }
            set { this.versionierteKomponenten = value; }
        }

        public string HerstellerName
        {
            get { return this.herstellerName; }
            set { this.herstellerName = value; }
        }

        public int Familie
        {
            get { return this.familie; }
            set { this.familie = value; }
        }
        #endregion

        /// <summary>
        /// Appends this family's entries to dest's lists rather than replacing them, so entries
        /// already in dest remain and both families share the same controller and component
        /// objects; dest must be a SteuergeraeteFamilie.
        /// </summary>
        public override void CopyTo(AbstractKomponente dest)
        {
            base.CopyTo(dest);
            (dest as SteuergeraeteFamilie).HerstellerName = this.HerstellerName;
            (dest as SteuergeraeteFamilie).Familie = this.Familie;

            SteuergeraeteFamilie fam = dest as SteuergeraeteFamilie;

            fam.ControllerIds.AddRange(this.ControllerIds);
            fam.Controllers.AddRange(this.Controllers);
            fam.VersionierteKomponenten.AddRange(this.VersionierteKomponenten);
            fam.VersKomponentIds.AddRange(this.VersKomponentIds);
        }

        internal override void BuildRefereces()
        {
            // The list is cleared and the Where filter runs lazily against it while it fills, so
            // an id listed twice in VersKomponentIds yields only one reference.
            this.VersionierteKomponenten.Clear();
            foreach (string id in this.VersKomponentIds.Where(id => !this.VersionierteKomponenten.Exists(vc => vc.Id.ToString() == id)))
            {
                SteuergeraeteVersionierteKomponente vKomp = KomponentenLexikon.FindVersKomponente(id);
                this.VersionierteKomponenten.Add(vKomp);
            }

            // Controllers is not cleared, so controllers already held are kept and their ids
            // skipped; the same lazy filter also drops duplicate ids.
            foreach (string id in this.ControllerIds.Where(id => !this.Controllers.Exists(controller => controller.Id.ToString() == id)))
            {
                Steuergeraet stg = KomponentenLexikon.FindSteuergeraet(id);
                this.Controllers.Add(stg);
            }
        }

        internal override void PrepareListsForSave()
        {
            // The object lists count at save time: ids are rebuilt from scratch, so an id with no
            // matching object is dropped.
            this.controllerIds.Clear();
            foreach (Steuergeraet stg in this.controllers)
            {
                this.controllerIds.Add(stg.Id.ToString());
            }

            this.versKomponentIds.Clear();
            foreach (SteuergeraeteVersionierteKomponente vKomp in this.VersionierteKomponenten)
            {
                this.versKomponentIds.Add(vKomp.Id.ToString());
            }
        }
    }
}
