/*
 * Holds one VA library entry with a language and two version numbers, Version3 and Version4, which
 * SteuergeraeteKomponente.GetSysBibVersion reads as main and sub version. It keeps no references
 * to other components, so its save and load hooks do nothing.
 */
namespace com.telririo.datamodel.ger.lexikon
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class VABibliothek : AbstractKomponente
    {
        private string language;
        private int version3;
        private int version4;

        public VABibliothek()
        {
        }

        /// <summary>
        /// elemId becomes Id, which SteuergeraeteKomponente.FindVaBib matches against.
        /// </summary>
        public VABibliothek(int v3, int v4, Guid elemId, string name, string language)
        {
            this.Version3 = v3;
            this.Version4 = v4;
            this.Id = elemId;
            this.Name = name;
            this.Language = language;
        }

        public string Language
        {
            get { return this.language; }
            set { this.language = value; }
        }

        public int Version3
        {
            get { return this.version3; }
            set { this.version3 = value; }
        }

        public int Version4
        {
            get { return this.version4; }
            set { this.version4 = value; }
        }

        #region STgKomp Interface implementation

        internal override void BuildRefereces()
        {
            // nichts abzuarbeiten
        }

        internal override void PrepareListsForSave()
        {
            // Nichts vorzubereiten
        }
        #endregion

        #region Modul Interface implementation

        /// <summary>
        /// If dest is not a VABibliothek, only the base data is copied.
        /// </summary>
        public override void CopyTo(AbstractKomponente dest)
        {
            base.CopyTo(dest);
            VABibliothek stk = dest as VABibliothek;
            if (stk == null)
                return;

            stk.Language = this.Language;
            stk.Version3 = this.Version3;
            stk.Version4 = this.Version4;
        }
        #endregion
    }

}
