/*
 * Stores a sparse matrix of int values addressed by ordered pairs of Signalgruppe objects. Only
 * cells whose value differs from Defaultvalue are kept in Entries, and every other cell reads as
 * Defaultvalue. Cells are matched by the ConfigID of the row and column groups, using a linear
 * search in getEntry. setValue and addEntry write cells, and getValue reads them. The integer
 * overload of addEntry first turns group numbers into Signalgruppe objects through the KnotenGv
 * that pRef's HardReference points to. Its subtypes ZZMatrix, VZMatrix and FMatrix are registered
 * with XmlInclude for the XmlSerializer.
 */
namespace com.telririo.datamodel.ger
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZZMatrix))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VZMatrix))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FMatrix))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class BaseMatrix : com.telririo.configfwk.datamodel.GerConfigObject {
        
        /// <summary>
        /// Value reported for every cell without an entry. It may be null, in which case getValue
        /// returns null for such cells.
        /// </summary>
        private System.Nullable<int> defaultvalueField;
        
        /// <summary>
        /// Created on first read of Entries, so code that goes through the property never sees
        /// null.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerBasicList<MatrixEntry> entriesField;
        
        private int fixedSizeField;

        private int sizeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Defaultvalue {
            get {
                return this.defaultvalueField;
            }
            set {
                System.Nullable<int> tmp;
                tmp = this.defaultvalueField;
                this.defaultvalueField = value;
                change("Defaultvalue", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<MatrixEntry> Entries {
            get {
                // Lazy creation is reported through change with null as the old value, so even a
                // plain read can trigger change once.
                if ((this.entriesField == null)) {
                    this.entriesField = new com.telririo.configfwk.datamodel.GerBasicList<MatrixEntry>();
                    change("Entries", null, this.entriesField);                    
                }
                return this.entriesField;
            }
            set {
                com.telririo.configfwk.datamodel.GerBasicList<MatrixEntry> tmp;
                tmp = this.entriesField;
                this.entriesField = value;
                change("Entries", tmp, value);
            }
        }        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int FixedSize {
            get {
                return this.fixedSizeField;
            }
            set {
                int tmp;
                tmp = this.fixedSizeField;
                this.fixedSizeField = value;
                change("FixedSize", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Size {
            get {
                return this.sizeField;
            }
            set {
                int tmp;
                tmp = this.sizeField;
                this.sizeField = value;
                change("Size", tmp, value);
            }
        }

        public static void FastCopy(BaseMatrix source, BaseMatrix target, 
                com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
            target.Defaultvalue = source.Defaultvalue;
            // The Entries getter never returns null, so this branch always runs, and reading it
            // creates an empty list on the source if none existed. Each entry is copied through
            // its own FastCopy with the same pRef and appended to whatever the target already
            // holds.
            if ((source.Entries != null)) {
                foreach (MatrixEntry bv in source.Entries) {
                    target.Entries.Add(((MatrixEntry)(bv.FastCopy(pRef))));
                }
            }
            target.FixedSize = source.FixedSize;
            target.Size = source.Size;
            // The pRef argument only decides whether the source's pRef is copied to the target.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }

        public override object FastCopy() {
            BaseMatrix result;
            result = new BaseMatrix();
            FastCopy(this, result, this.pRef);
            return result;
        }

        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            BaseMatrix result;
            result = new BaseMatrix();
            FastCopy(this, result, pRef);
            return result;
        }

        /// <summary>
        /// Prefix des Objektes
        /// </summary>
        public override string getPrefix() {
            // Returns the text that NlsTranslate yields for the fixed key Prefix_BaseMatrix.
            return NlsTranslate("Prefix_BaseMatrix");
        }

        /// <summary>
        /// Initialisiert nach der Deserialisierung alle Attribute auf den Default-Wert
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // A new Nullable<int> has no value, so after this reset every cell without an entry
            // reads as null. Each assignment goes through a setter and is reported to change.
            this.Defaultvalue = new System.Nullable<int>();
            this.FixedSize = 0;
            this.Size = 0;
        }

        /// <summary>
        /// Beim Applikationsstart wird die initialisierung aller Objekte aufgerufen.
        /// Die Objektreferenzen aller Objekte sind bereits gesetzt.
        /// </summary>
		public override void initialize() {
			base.initialize();
        }

        /// <summary>
        /// Fügt einen neuen Eintrag hinzu.
        /// </summary>
        /// <param name="row">Zeilenindex</param>
        /// <param name="col">Spaltenindex</param>
        /// <param name="val">Wert</param>
        /// <returns>MatrixEntry</returns>
        public MatrixEntry addEntry(int row, int col, int val) {
            // The cast expects pRef's hard reference to be a KnotenGv. The method returns null
            // when that reference is null or when either number has no Signalgruppe in its
            // SignalgruppeList. For example, with groups 1 and 2 present, addEntry(1, 7, 3)
            // returns null and leaves the matrix unchanged.
            KnotenGv knotenGv = (KnotenGv)pRef.HardReference;
            if (knotenGv != null) {
                Signalgruppe sgRow = knotenGv.SignalgruppeList.findByNr(row);
                Signalgruppe sgCol = knotenGv.SignalgruppeList.findByNr(col);
                if (sgRow != null && sgCol != null) {
                    return addEntry(sgRow, sgCol, val);
                }
            }
            return null;
        }

        /// <summary>
        /// Fügt einen neuen Eintrag hinzu.
        /// </summary>
        /// <param name="row">Zeilenindex</param>
        /// <param name="col">Spaltenindex</param>
        /// <param name="val">Wert</param>
        /// <returns>MatrixEntry</returns>
        public MatrixEntry addEntry(Signalgruppe row, Signalgruppe col, int val) {
            MatrixEntry entry = null;
            // When Defaultvalue is null, the comparison with an int is always true, so every value
            // is stored. Otherwise a value equal to the default is not stored, and any existing
            // entry for the pair is removed instead. With Defaultvalue 0, addEntry(a, b, 5)
            // appends a new entry. addEntry(a, b, 0) removes the stored (a, b) entry and returns
            // it, or returns null if there was none.
            if (val != Defaultvalue) {
                // A new entry is appended without looking for one that already exists for the same
                // pair. setValue does that lookup first.
                entry = new MatrixEntry();
				entry.Row = row.CreateGerBasicReference();
                entry.Col = col.CreateGerBasicReference();
                entry.Value = val;
                Entries.Add(entry);
            }
            else {
                entry = getEntry(row, col);
                if (entry != null) {
                    Entries.Remove(entry);
                }
            }
            return entry;
        }

        /// <summary>
        /// Schreibt den Wert.
        /// </summary>
        /// <param name="row">Zeilenindex</param>
        /// <param name="col">Spaltenindex</param>
        /// <param name="val">Wert</param>
        public void setValue(Signalgruppe row, Signalgruppe col, int val) {
            MatrixEntry entry = getEntry(row, col);
            // An existing entry is updated in place, even when val equals Defaultvalue, so it
            // stays stored. Only when no entry exists does addEntry decide whether to store the
            // value.
            if (entry != null) {
                entry.Value = val;
            }
            else {
                addEntry(row, col, val);
            }
        }

        /// <summary>
        /// Liest den Wert.
        /// </summary>
        /// <param name="row">Zeilenindex</param>
        /// <param name="col">Spaltenindex</param>
        public int? getValue(Signalgruppe row, Signalgruppe col) {
            MatrixEntry entry = getEntry(row, col);
            if (entry != null) {
                return entry.Value;
            }
            // No entry exists for the pair, so the matrix default applies, and that default can be
            // null.
            return Defaultvalue;
        }

        /// <summary>
        /// Returns the first entry whose Row and Col IDs equal the groups' ConfigIDs, or null. The
        /// pair is ordered, so (a, b) and (b, a) are different cells.
        /// </summary>
        private MatrixEntry getEntry(Signalgruppe row, Signalgruppe col) {
            for (int i = 0; i < Entries.Count; i++) {
                MatrixEntry entry = Entries[i];
				if (entry.Row.ID.Equals(row.ConfigID) && entry.Col.ID.Equals(col.ConfigID)) {
					return entry;
				}
            }
            return null;
        }
    }
}
