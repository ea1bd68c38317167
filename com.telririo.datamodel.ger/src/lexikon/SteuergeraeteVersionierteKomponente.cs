/*
 * Represents a component of a controller family that exists in several versions, linking one
 * family to a list of version objects. The constructor registers the new object in the family's
 * object and id lists. Familie and Versions are [XmlIgnore]; BuildRefereces restores them from
 * FamilieId and VersionIds after loading, and PrepareListsForSave writes those ids back before
 * saving.
 */
namespace com.telririo.datamodel.ger.lexikon
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    [Serializable]
    public class SteuergeraeteVersionierteKomponente : AbstractKomponente
    {
        private SteuergeraeteFamilie familie;
        private String familieId;
        private int kompType;
        private int stvType;
        private List<AbstractKomponente> versions = new List<AbstractKomponente>();
        private List<String> versionIds = new List<String>();

        public SteuergeraeteVersionierteKomponente()
        {
        }

        /// <summary>
        /// fam must not be null and idString must be a GUID string.
        /// </summary>
        public SteuergeraeteVersionierteKomponente(SteuergeraeteFamilie fam, int kompType, string name, int nr, int stvNr, String idString)
        {
            this.Name = name;
            this.Nr = nr;
            this.Id = new Guid(idString);
            this.KompType = kompType;
            this.StvType = stvNr;
            this.FamilieId = fam.Id.ToString();
            fam.VersionierteKomponenten.Add(this);
            fam.VersKomponentIds.Add(this.Id.ToString());
            this.Familie = fam;
        }

        [XmlIgnore]
        public SteuergeraeteFamilie Familie
        {
            get { return this.familie; }
            set { this.familie = value; }
        }

        public String FamilieId
        {
            get { return this.familieId; }
            set { this.familieId = value; }
        }

        public int KompType
        {
            get { return this.kompType; }
            set { this.kompType = value; }
        }

        public int StvType
        {
            get { return this.stvType; }
            set { this.stvType = value; }
        }

        [XmlIgnore]
        public List<AbstractKomponente> Versions
        {
            get { return this.versions; }
            set { this.versions = value; }
        }

        public List<String> VersionIds
        {
            get { return this.versionIds; }
            set { this.versionIds = value; }
        }


        #region Modul Interface implementation

        public override string GetIdentificationName()
        {
            // Familie must be set; family "Fam" and name "Komp" give "Fam.Komp".
            return this.Familie.Name + "." + this.Name;
        }
        #endregion
        #region StgKomp Interface implementation

        internal override void BuildRefereces()
        {
            // A family already held is kept; otherwise FamilieId must be a GUID string.
            if (this.Familie == null)
                this.Familie = KomponentenLexikon.FindStgFamilie(new Guid(this.FamilieId));
            this.Versions.Clear();
            // Versions is cleared first and filled lazily, so duplicate ids are skipped, and ids
            // that KomponentenLexikon cannot resolve are left out rather than added as null.
            foreach (String id in this.VersionIds.Where(id => !this.Versions.Exists(v => v.Id.ToString() == id)))
            {
                SteuergeraeteKomponente stgKomp = KomponentenLexikon.FindStgKomponente(id);
                if (stgKomp != null)
                {
                    this.Versions.Add(stgKomp);
                }
            }
        }

        internal override void PrepareListsForSave()
        {
            // Without a family, the stored FamilieId is kept.
            if (this.familie != null)
            {
                this.familieId = this.familie.Id.ToString();
            }

            this.versionIds.Clear();
            foreach (AbstractKomponente stgElem in this.Versions)
            {
                this.versionIds.Add(stgElem.Id.ToString());
            }
        }

        public bool IsCompatibleTo(
            SteuergeraeteFamilie steuergeraeteFamilie)
        {
            // A null argument gives false even when Familie is also null; otherwise the result is
            // Familie == the argument.
            if (steuergeraeteFamilie == null)
                return false;
            return (this.Familie == steuergeraeteFamilie);
        }
        #endregion
    }
}
