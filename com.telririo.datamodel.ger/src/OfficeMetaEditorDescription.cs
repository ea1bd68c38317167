/*
 * Describes one editor field of a parameter window and converts its values between the stored form
 * and the form shown in the GUI. The stored form is an int in a byte buffer, placed by
 * Memory.ByteOffset and sized by DataStruct.DataType. FieldType picks both the conversion and the
 * layout: a single value, a string, or a grid (matrix or table) whose column editors sit in
 * TableProperties.EditorElements. The grid offset, size and position members call each other
 * recursively through those column editors. Factory methods build editors from
 * CreateEditorTemplate, and the Check methods record failed checks on the args objects they
 * receive. Many members read DataStruct, Memory, Appearance, IntProperties or TableProperties
 * without null checks, so those must be set first, as the template does.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger.Properties;
using Telririo.Common.Logging;


// ReSharper disable once CheckNamespace
namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// XmlSerializer maps this class to the given namespace, and each XmlElement below is written
    /// unqualified; members marked XmlIgnore are computed from the serialized ones and are not
    /// persisted.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class OfficeMetaEditorDescription : GerConfigObject
    {
        /// <summary>
        /// Backing fields for the twelve serialized properties below; each of their setters stores
        /// the new value and then calls change with the property name, the previous value and the
        /// new value.
        /// </summary>
        private OfficeMetaWindowAppearance appearanceField;
        private OfficeMetaDataStruct dataStructField;
        private OfficeMetaEditorFieldType fieldTypeField;
        private OfficeMetaIntDescription intPropertiesField;
        private OfficeMetaWindowScreenPos labelPosField;
        private OfficeMetaLabelPositionType labelPositionTypeField;
        private OfficeMetaMemorySetting memoryField;
        private string newGroupNameField;
        private OfficeMetaWindowScreenPos posField;
        private string printDefaultStringField;
        private OfficeMetaStringDescription stringPropertiesField;
        private OfficeMetaTableDescription tablePropertiesField;
        /// <summary>
        /// Used as the Name of the instance name editor built by CreateNameEditor.
        /// </summary>
        public const string PARA1 = "Para1";
        /// <summary>
        /// Message for the InvalidOperationException thrown when a grid-only or table-only member
        /// is called on an editor whose FieldType is not of that kind.
        /// </summary>
        internal const string MSGDATATYPE = "Value is not applicable on this data type.";
        /// <summary>
        /// MaxLength given to the instance name editor; because that editor's data type is
        /// typChar_5, DataSize returns this value, so the name takes 34 bytes at offset 0.
        /// </summary>
        internal const int NAMEEDITOR_SIZE = 34;

        /// <summary>
        /// Backs MAddressStartingPoint, which is XmlIgnore and whose setter does not call change.
        /// </summary>
        private MAddressStartingPoint _mAddressStartingPoint;


        /// <summary>
        /// Appearance.Transponated is read by most grid members to swap rows and columns, so a grid
        /// editor needs a non-null Appearance.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPSingleEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTimeEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTDAEditor", Visible = true)]
        public OfficeMetaWindowAppearance Appearance
        {
            get { return appearanceField; }
            set
            {
                // The old value is captured before the assignment so change can receive both the
                // previous and the new value; every setter below follows the same pattern.
                object appearanceOld = appearanceField;
                appearanceField = value;
                change("Appearance", appearanceOld, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OfficeMetaDataStruct DataStruct
        {
            get { return dataStructField; }
            set
            {
                object dataStructOldValue = dataStructField;
                dataStructField = value;
                change("DataStruct", dataStructOldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OfficeMetaEditorFieldType FieldType
        {
            get { return fieldTypeField; }
            set
            {
                object fieldTypeOldValue = fieldTypeField;
                fieldTypeField = value;
                change("FieldType", fieldTypeOldValue, value);
            }
        }


        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPSingleEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTimeEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTDAEditor", Visible = true)]
        public OfficeMetaIntDescription IntProperties
        {
            get { return intPropertiesField; }
            set
            {
                object intPropertiesOld = intPropertiesField;
                intPropertiesField = value;
                change("IntProperties", intPropertiesOld, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OfficeMetaWindowScreenPos LabelPos
        {
            get { return labelPosField; }
            set
            {
                object labelPosOld = labelPosField;
                labelPosField = value;
                change("LabelPos", labelPosOld, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPSingleEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTimeEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTDAEditor", Visible = true)]
        public OfficeMetaLabelPositionType LabelPositionType
        {
            get { return labelPositionTypeField; }
            set
            {
                object laheloPositionTypeOld = labelPositionTypeField;
                labelPositionTypeField = value;
                change("LabelPositionType", laheloPositionTypeOld, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OfficeMetaMemorySetting Memory
        {
            get { return memoryField; }
            set
            {
                object memoryOld = memoryField;
                memoryField = value;
                change("Memory", memoryOld, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NewGroupName
        {
            get { return newGroupNameField; }
            set
            {
                object newGroupNameOld = newGroupNameField;
                newGroupNameField = value;
                change("NewGroupName", newGroupNameOld, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPSingleEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTimeEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTDAEditor", Visible = true)]
        public OfficeMetaWindowScreenPos Pos
        {
            get { return posField; }
            set
            {
                object posOld = posField;
                posField = value;
                change("Pos", posOld, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPSingleEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTimeEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTDAEditor", Visible = true)]
        public string PrintDefaultString
        {
            get { return printDefaultStringField; }
            set
            {
                object printDefaultStringOld = printDefaultStringField;
                printDefaultStringField = value;
                change("PrintDefaultString", printDefaultStringOld, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OfficeMetaStringDescription StringProperties
        {
            get { return stringPropertiesField; }
            set
            {
                object stringPropertiesOld = stringPropertiesField;
                stringPropertiesField = value;
                change("StringProperties", stringPropertiesOld, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OfficeMetaTableDescription TableProperties
        {
            get { return tablePropertiesField; }
            set
            {
                object tablePropertiesOld = tablePropertiesField;
                tablePropertiesField = value;
                change("TableProperties", tablePropertiesOld, value);
            }
        }

        #region Copy

        /// <summary>
        /// Copies source into target member by member: the base part first, then each nested object
        /// through its own FastCopy(pRef), while enums and strings are assigned directly. A null
        /// nested member in source leaves the target's member as it was. DateTimeProperties,
        /// RealNumberProperties, WindowNr and MAddressStartingPoint are not handled here, so a new
        /// serialized member has to be added to this list to survive a copy.
        /// </summary>
        public static void FastCopy(OfficeMetaEditorDescription source, OfficeMetaEditorDescription target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            if (source.Appearance != null)
                target.Appearance = (OfficeMetaWindowAppearance)source.Appearance.FastCopy(pRef);
            if (source.DataStruct != null)
                target.DataStruct = (OfficeMetaDataStruct)source.DataStruct.FastCopy(pRef);
            target.FieldType = source.FieldType;
            if (source.IntProperties != null)
                target.IntProperties = (OfficeMetaIntDescription)((GerCoreObject)source.IntProperties).FastCopy(pRef);
            if (source.LabelPos != null)
                target.LabelPos = (OfficeMetaWindowScreenPos)source.LabelPos.FastCopy(pRef);
            target.LabelPositionType = source.LabelPositionType;
            if (source.Memory != null)
                target.Memory = (OfficeMetaMemorySetting)source.Memory.FastCopy(pRef);
            target.NewGroupName = source.NewGroupName;
            if (source.Pos != null)
                target.Pos = (OfficeMetaWindowScreenPos)source.Pos.FastCopy(pRef);
            target.PrintDefaultString = source.PrintDefaultString;
            if (source.StringProperties != null)
                target.StringProperties = (OfficeMetaStringDescription)source.StringProperties.FastCopy(pRef);
            if (source.TableProperties != null)
                target.TableProperties = (OfficeMetaTableDescription)((GerCoreObject)source.TableProperties).FastCopy(pRef);
            // Only when a reference is passed in and the source has its own does the target
            // receive a copy of the source's reference, made by that reference's FastCopy.
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
        }

        /// <summary>
        /// Copies into a fresh instance and passes this editor's own pRef, so the branch that
        /// copies the reference runs whenever pRef is set.
        /// </summary>
        public override object FastCopy()
        {
            OfficeMetaEditorDescription copy = new OfficeMetaEditorDescription();
            FastCopy(this, copy, pRef);
            return copy;
        }

        /// <summary>
        /// Same as the parameterless overload, but the caller's reference decides whether the pRef
        /// copy step runs.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            OfficeMetaEditorDescription copy = new OfficeMetaEditorDescription();
            FastCopy(this, copy, pRef);
            return copy;
        }

        #endregion


        #region Public Properties

        #region Dynamic Properties 

        /// <summary>
        /// These auto-properties are not marked XmlIgnore, so XmlSerializer handles them as
        /// ordinary public members; they do not call change and FastCopy does not copy them.
        /// </summary>
        public OfficeMetaDateTimeProperties DateTimeProperties { get; set; }

        public OfficeMetaRealNumberProperties RealNumberProperties { get; set; }

        public uint WindowNr { get; set; }

        #endregion //Dynamic Properties

        /// <summary>
        /// Size in bytes of the stored value. For a grid it is the bytes per row times the row
        /// count; for example, a matrix with 3 columns and 4 rows of 2-byte values gives
        /// LineSizeInTable 6 and a DataSize of 24. For typChar_5 it is StringProperties.MaxLength,
        /// and for any other type it comes from GetNumericEditorDataSize.
        /// </summary>
        [XmlIgnore()]
        public int DataSize
        {
            get
            {
                if (IsGrid)
                    return LineSizeInTable*TableRowsCount;

                if (DataStruct.DataType == OfficeMetaDataType.typChar_5)
                    return this.stringPropertiesField.MaxLength;

                return GetNumericEditorDataSize(DataStruct.DataType);
            }
        }

        /// <summary>
        /// The eight field types that behave as matrices: every column uses the one column editor
        /// at EditorElements[0].
        /// </summary>
        [XmlIgnore]
        public bool IsMatrixType
        {
            get
            {
                switch (FieldType)
                {
                    case OfficeMetaEditorFieldType.FetIntegerMatrix_3:
                    case OfficeMetaEditorFieldType.FetRealMatrix_5:
                    case OfficeMetaEditorFieldType.FetZeitMatrix_7:
                    case OfficeMetaEditorFieldType.FetTLMatrix_9:
                    case OfficeMetaEditorFieldType.FetKonstantenMatrix_11:
                    case OfficeMetaEditorFieldType.FetReferenzMatrix_13:
                    case OfficeMetaEditorFieldType.FetZZ_19:
                    case OfficeMetaEditorFieldType.FetVZ_20:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// The three field types that behave as tables, where each column has its own editor and
        /// its own offset.
        /// </summary>
        [XmlIgnore]
        public bool IsTableType
        {
            get
            {
                return (FieldType == OfficeMetaEditorFieldType.FetTabelle_8
                    || FieldType == OfficeMetaEditorFieldType.FetInstanzTabelle_21
                    || FieldType == OfficeMetaEditorFieldType.FetPackTabelle_25);
            }
        }

        [XmlIgnore]
        public bool IsGrid
        {
            get
            {
                return (IsMatrixType || IsTableType);
            }
        }

        /// <summary>
        /// Bytes per row of a grid, derived differently for each grid kind. It calls DataSize on
        /// the column editors, which may themselves call back into this property if a column is a
        /// grid.
        /// </summary>
        [XmlIgnore]
        public int LineSizeInTable
        {
            get
            {
                // For a pack table, a row is the sum of all column sizes; for example, columns of
                // 2, 1 and 4 bytes give 7.
                if (FieldType == OfficeMetaEditorFieldType.FetPackTabelle_25)
                {
                    return TableProperties.EditorElements.Sum(colEditor => colEditor.DataSize);
                }
                // With no column editors the result is 0, which later makes the division-based
                // members divide by zero, so a grid needs at least one column before it is used.
                if (TableProperties.EditorElements.Count > 0)
                {
                    OfficeMetaEditorDescription lastElement = TableProperties.EditorElements[TableProperties.EditorElements.Count - 1];
                    if (lastElement != null)
                    {
                        // A matrix repeats the single column shape, so a 2-byte element with 3
                        // columns gives 6 bytes per row.
                        if (IsMatrixType)
                            return lastElement.DataSize * TableColCount;
                        // A table row runs from the table start to the end of the last column, so
                        // any gaps between columns are counted; for example, a table at 100 whose
                        // last column sits at 106 with 2 bytes gives 8.
                        if (IsTableType)
                            return lastElement.Memory.ByteOffset + lastElement.DataSize - Memory.ByteOffset;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// For a matrix, col is ignored because all columns share EditorElements[0]; for a table,
        /// col indexes EditorElements directly and must be in range.
        /// </summary>
        public OfficeMetaEditorDescription GetEditorInTable(int col)
        {
            if (IsMatrixType)
                return TableProperties.EditorElements[0];
            if (IsTableType)
                return TableProperties.EditorElements[col];

            throw new InvalidOperationException(MSGDATATYPE);
        }

        /// <summary>
        /// Matches by ConfigID rather than by reference and returns -1 when no column matches; a
        /// matrix throws as well, because only table types are accepted.
        /// </summary>
        public int GetColForEditorInTable(OfficeMetaEditorDescription columnMetaEdior)
        {
            if (IsTableType)
            {
                for (int i = 0; i < TableProperties.EditorElements.Count; i++)
                {
                    if (TableProperties.EditorElements[i].ConfigID == columnMetaEdior.ConfigID)
                        return i;
                }
                return -1;
            }
            
            throw new InvalidOperationException(MSGDATATYPE);
        }

        /// <summary>
        /// Returns the absolute byte offset of a cell. Row and col are swapped first when the grid
        /// is transposed, before the layout formulas below are applied.
        /// </summary>
        internal int GetEditorOffsetInTable(int row, int col)
        {
            if (Appearance.Transponated)
            {
                var c = row;
                row = col;
                col = c;
            }
            // Matrix example: element 0 at offset 100, 2-byte elements and a 6-byte row; row 1,
            // col 2 gives 6 + 4 + 100 = 110.
            if (IsMatrixType)
                return row*LineSizeInTable + col*TableProperties.EditorElements[0].DataSize +
                       TableProperties.EditorElements[0].Memory.ByteOffset;
            if (IsTableType)
            {
                // In a pack table each column is a block of consecutive rows, so the cell is at
                // the column's offset plus row times the column size.
                if (this.FieldType == OfficeMetaEditorFieldType.FetPackTabelle_25)
                {
                    return TableProperties.EditorElements[col].Memory.ByteOffset + row * TableProperties.EditorElements[col].DataSize;
                }
                // In a plain table, rows are laid out one after another; for example, row 2 with
                // an 8-byte row and a column at offset 104 gives 120.
                return row * LineSizeInTable + TableProperties.EditorElements[col].Memory.ByteOffset;

            }

            throw new InvalidOperationException(MSGDATATYPE);
        }

        /// <summary>
        /// With an instance mask of 0 the editor's own offset is returned; any other mask adds the
        /// window-level instance offset from OfficeMetaWindow.CalculateInstanceOffsetBy.
        /// </summary>
        internal int CalculateByteOffsetBy(int windowSize, byte instanceMask)
        {
            if (instanceMask > 0)
                return OfficeMetaWindow.CalculateInstanceOffsetBy(windowSize, instanceMask) + Memory.ByteOffset;
            return Memory.ByteOffset;
        }

        /// <summary>
        /// Builds an empty DataTable for grid data. Column 0 is an int "key", and the data columns
        /// are named "0" to "TableColCount-1" and typed object. A multi-instance table gets the key
        /// as its primary key, so each instance number can appear only once.
        /// </summary>
        internal DataTable GetAsEmptyColumnedDataTable(int systemTakt)
        {
            if (!IsGrid)
                throw new InvalidOperationException(MSGDATATYPE);

            DataTable emptyDataTable = new DataTable();
            DataColumn key = new DataColumn("key", typeof (int));
            emptyDataTable.Columns.Add(key);
            if (IsMultiInstance)
                emptyDataTable.PrimaryKey = new DataColumn[] { key };

            for (int i = 0; i < TableColCount; i++)
            {
                DataColumn dataColumn = new DataColumn(i.ToString(), typeof(object));
                emptyDataTable.Columns.Add(dataColumn);
            }

            AssignColumnsDefaultValue(emptyDataTable, systemTakt);

            return emptyDataTable;
        }

        /// <summary>
        /// Starts at column 1 to skip the key, so DataTable column i maps to column editor i-1; in
        /// a matrix every column receives the same default, because GetEditorInTable ignores col.
        /// </summary>
        private void AssignColumnsDefaultValue(DataTable dataTable, int systemTakt)
        {
            for (int i = 1; i < dataTable.Columns.Count; i++)
            {
                OfficeMetaEditorDescription editorMeta = GetEditorInTable(i -1);
                if (editorMeta.IsStringEditor)
                    dataTable.Columns[i].DefaultValue = editorMeta.StringProperties.DefaultString;
                else // all other as NumericEditors
                    dataTable.Columns[i].DefaultValue = editorMeta.GUIDefValue(systemTakt);

            }
        }

        /// <summary>
        /// Fills a table of TableRowsCount rows with GUI default values. The rows are created only
        /// while the first data column is filled, with key = row index, and later columns write
        /// into those rows; for example, 2 columns and 3 rows give keys 0, 1 and 2. If
        /// TableColCount is 0, no rows are created.
        /// </summary>
        internal DataTable GetAsTableWithDefaultValues(int systemTakt)
        {
            DataTable defaultDataTable = GetAsEmptyColumnedDataTable(systemTakt);

            for (int col = 1; col <= TableColCount; col++)
            {
                OfficeMetaEditorDescription columnEditor = GetEditorInTable(col - 1);
                
                for (int row = 0; row < TableRowsCount; row++)
                {
                    if (col == 1)
                    {
                        DataRow instance = defaultDataTable.NewRow();
                        instance[0] = row;
                        defaultDataTable.Rows.Add(instance);
                    }
                    
                    defaultDataTable.Rows[row][col] = columnEditor.GUIDefValue(systemTakt);
                }
            }
            return defaultDataTable;
        }

        /// <summary>
        /// Returns the same result as GUIDefValue, which already returns DefaultString for string
        /// editors.
        /// </summary>
        [Obsolete("Use GUIDefValue instead")]
        public object GetDefaultValue(int systemTakt)
        {
            return IsStringEditor ? (object)(StringProperties.DefaultString) : GUIDefValue(systemTakt);
        }

        /// <summary>
        /// Returns 0 when there is no TableProperties; otherwise transposition swaps the counts, so
        /// RowCount 4 and ColCount 3 give 3 rows here and 4 in TableColCount.
        /// </summary>
        [XmlIgnore]
        public int TableRowsCount
        {
            get
            {
                if (TableProperties == null)
                    return 0;
                return Appearance.Transponated ? (int) TableProperties.ColCount : (int) TableProperties.RowCount;
            }
        }

        [XmlIgnore]
        public int TableColCount
        {
            get
            {
                if (TableProperties == null)
                    return 0;
                return Appearance.Transponated ? (int)TableProperties.RowCount : (int)TableProperties.ColCount;
            }
        }

        /// <summary>
        /// A multi-instance table holds one row per instance, so the limit is 1; other grids allow
        /// the full row count.
        /// </summary>
        [XmlIgnore]
        public int MaxRowCountPerInstance
        {
            get
            {
                if (IsMultiInstance)
                    return 1;
                return TableRowsCount;
            }
        }

        /// <summary>
        /// String editors return DefaultString. Bit editors pass the stored default straight to
        /// TransformFromDBInt and skip the bit extraction in TransformFromDB. All other editors go
        /// through TransformFromDB by field type. Non-string editors need IntProperties.
        /// </summary>
        public object GUIDefValue(int systemtaktMs)
        {
            if (IsStringEditor )
                return StringProperties.DefaultString;
            if (IsBitEditor)
                return IntProperties.TransformFromDBInt(IntProperties.DefValue);
            return TransformFromDB(IntProperties.DefValue, systemtaktMs);
        }

        /// <summary>
        /// Unlike GUIDefValue, this has no string branch, so it always needs IntProperties;
        /// GUIMaxValue below works the same way.
        /// </summary>
        public object GUIMinValue(int systemtaktMs)
        {
            if (IsBitEditor)
                return IntProperties.TransformFromDBInt(IntProperties.MinValue);
            return TransformFromDB(IntProperties.MinValue, systemtaktMs);
        }

        public object GUIMaxValue(int systemtaktMs)
        {
            if (IsBitEditor)
                return IntProperties.TransformFromDBInt(IntProperties.MaxValue);
            return TransformFromDB(IntProperties.MaxValue, systemtaktMs);
        }

        /// <summary>
        /// Converts the stored default through TransformFromDB for every field type and checks it
        /// against the converted limits with GUIValueInRange.
        /// </summary>
        public bool GUIDefIsInRange(int systemtaktMs)
        {
            double value = Convert.ToDouble(TransformFromDB(IntProperties.DefValue, systemtaktMs));
            return GUIValueInRange(value, systemtaktMs);
        }

        /// <summary>
        /// Both limits are converted to GUI units with the same system tick before the inclusive
        /// comparison, so a time value is compared in the same unit as its limits.
        /// </summary>
        public bool GUIValueInRange(double value, int systemtaktMs)
        {
            var prop = IntProperties;
            double minValue = Convert.ToDouble(TransformFromDB(prop.MinValue, systemtaktMs));
            double maxValue = Convert.ToDouble(TransformFromDB(prop.MaxValue, systemtaktMs));
            return (minValue <= value && value <= maxValue);
        }

        /// <summary>
        /// Uses object.Equals on the boxed values, so the types must match as well: a boxed int 5
        /// does not equal a boxed double 5.0. A null value throws NullReferenceException.
        /// </summary>
        public bool IsValueDefaultForEditor(object value, int systemTakt)
        {
            var defaultValue = GUIDefValue(systemTakt);
            return value.Equals(defaultValue);
        }

        /// <summary>
        /// Turns a stored int into a GUI value. The stored int is first given its sign for the
        /// narrow data types, and then FieldType picks the IntProperties conversion. Matrix types
        /// and any other type not listed return the sign-corrected int unchanged.
        /// </summary>
        internal object TransformFromDB(int value, int systemtaktMs)
        {
            // A typSmallInt_8 is held as an unsigned 16-bit pattern; the short cast restores its
            // sign, so 65535 becomes -1.
            if (DataStruct.DataType == OfficeMetaDataType.typSmallInt_8)
                value = (short)value;
            // A byte counts as signed only when the allowed minimum is negative; then 200 becomes
            // -56, while with a minimum of 0 it stays 200.
            if (DataStruct.DataType == OfficeMetaDataType.typByte_2 && value > 127 && IntProperties.MinValue < 0)
                value -= 256;

            switch (FieldType)
            {
                case OfficeMetaEditorFieldType.FetInteger_2:
                case OfficeMetaEditorFieldType.FetKonstante_10:
                    return IntProperties.TransformFromDBInt(value);
                case OfficeMetaEditorFieldType.FetReal_4:
                    return IntProperties.TransformFromDBReal(value, false);
                case OfficeMetaEditorFieldType.FetZeit_6:
                    return IntProperties.TransformFromDBTime(value, systemtaktMs);
                case OfficeMetaEditorFieldType.FetReferenz_12:
                    return IntProperties.TransformFromDBReference(value);
                case OfficeMetaEditorFieldType.FetBit_14:
                case OfficeMetaEditorFieldType.FetIntegerBit_15:
                case OfficeMetaEditorFieldType.FetBitKonstante_23:
                case OfficeMetaEditorFieldType.FetMehrBitKonstante_24:
                    // Bit types need the byte size to know how many bits the stored value holds.
                    return IntProperties.TransformFromDBBits(value, this.DataSize);
                case OfficeMetaEditorFieldType.FetIntegerMatrix_3:
                case OfficeMetaEditorFieldType.FetRealMatrix_5:
                case OfficeMetaEditorFieldType.FetKonstantenMatrix_11:
                case OfficeMetaEditorFieldType.FetReferenzMatrix_13:
                    return value;
            }
            return value;
        }


        /// <summary>
        /// Inverse of TransformFromDB: turns a GUI value into the stored int. oldValue is used only
        /// by the bit types, which write the new bits into the existing stored value so the other
        /// bits in the same bytes are kept.
        /// </summary>
        internal int TransformToDB(double value, int systemtaktMs, int oldValue)
        {
            int resultValue = 0;
            switch (FieldType)
            {
                case OfficeMetaEditorFieldType.FetInteger_2:
                case OfficeMetaEditorFieldType.FetKonstante_10:
                    // Integer and constant fields use the same real-number conversion as
                    // FetReal_4, because the GUI value arrives as a double.
                    resultValue = IntProperties.TransformToDBReal(value, false);
                    break;
                case OfficeMetaEditorFieldType.FetReal_4:
                    resultValue = IntProperties.TransformToDBReal(value, false);
                    break;
                case OfficeMetaEditorFieldType.FetZeit_6:
                    resultValue = IntProperties.TransformToDBTime(value, systemtaktMs);
                    break;
                case OfficeMetaEditorFieldType.FetReferenz_12:
                    // Convert.ToInt32 on a double rounds to the nearest integer, with halves going
                    // to the even one, before the reference conversion.
                    resultValue = IntProperties.TransformToDBReference(Convert.ToInt32(value));
                    break;
                case OfficeMetaEditorFieldType.FetBit_14:
                case OfficeMetaEditorFieldType.FetIntegerBit_15:
                case OfficeMetaEditorFieldType.FetBitKonstante_23:
                case OfficeMetaEditorFieldType.FetMehrBitKonstante_24:
                    resultValue = IntProperties.TransformToDBBits(oldValue, Convert.ToInt32(value), this.DataSize);
                    break;
                case OfficeMetaEditorFieldType.FetIntegerMatrix_3:
                case OfficeMetaEditorFieldType.FetRealMatrix_5:
                case OfficeMetaEditorFieldType.FetKonstantenMatrix_11:
                case OfficeMetaEditorFieldType.FetReferenzMatrix_13:
                    resultValue = Convert.ToInt32(value);
                    break;
                default:
                    resultValue = Convert.ToInt32(value);
                    break;
            }
            // Negative results are wrapped back into the unsigned stored range, undoing the sign
            // step of TransformFromDB: -1 becomes 65535 for typSmallInt_8, and -56 becomes 200 for
            // a signed byte.
            if (DataStruct.DataType == OfficeMetaDataType.typSmallInt_8 && resultValue < 0)
                resultValue = 65536 + resultValue;
            if (DataStruct.DataType == OfficeMetaDataType.typByte_2 && resultValue < 0 && IntProperties.MinValue < 0)
                resultValue += 256;
            return resultValue;
        }


        /// <summary>
        /// Turns both null and DBNull into the editor's default, for example for empty DataTable
        /// cells, and returns every other value unchanged.
        /// </summary>
        public object ConvertGuiNullToGuiDefault(int systemTakt, object value)
        {
            if ((value == DBNull.Value) || (value == null))
            {
                if (this.IsStringEditor)
                {
                    return StringProperties.DefaultString;
                }
                else
                {
                    return GUIDefValue(systemTakt);
                }
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// Applies only to plain, non-transposed tables. When ColCount differs from the number of
        /// column editors, it calls TableProperties.UpdateColumnsCount and logs an error that names
        /// this editor's ConfigID.
        /// </summary>
        public void CorrectColumnsCountInAWP()
        {
            if (TableProperties != null && FieldType == OfficeMetaEditorFieldType.FetTabelle_8
                && !Appearance.Transponated && TableProperties.ColCount != TableProperties.EditorElements.Count)
            {
                TableProperties.UpdateColumnsCount();
                new LogService(typeof(OfficeMetaEditorDescription)).ErrorFormat("Table editor {0} in AWP editor definition contains wrong columns count!", ConfigID);
            }
        }

        /// <summary>
        /// Corrects this editor's own calculation first and then each column editor; a column that
        /// is itself a grid passes the correction on to its own columns.
        /// </summary>
        internal void CorrectValuesCalculation(bool isFamilyC800OrC900)
        {
            if (IntProperties != null)
                IntProperties.CorrectCalculation(isFamilyC800OrC900, FieldType);

            CorrectValuesCalculationInGrid(isFamilyC800OrC900);
        }

        private void CorrectValuesCalculationInGrid(bool isFamilyC800OrC900)
        {
            if (IsGrid)
            {
                for (int i = 0; i < TableProperties.EditorElements.Count; i++)
                {
                    OfficeMetaEditorDescription colEditor = TableProperties.EditorElements[i];
                    if (colEditor.IntProperties != null)
                        colEditor.CorrectValuesCalculation(isFamilyC800OrC900);
                }
            }
        }

        /// <summary>
        /// When this editor has IntProperties, only those are checked; column editors are examined
        /// only when it has none and is a grid. The first column that fails makes the result false.
        /// </summary>
        public bool IsCalculationCorrect(bool isFamilyC800OrC900)
        {
            if (IntProperties != null)
            {
                if (!IntProperties.IsCalculationCorrect(isFamilyC800OrC900, FieldType))
                    return false;
            }
            else if (IsGrid)
            {
                for (int i = 0; i < TableProperties.EditorElements.Count; i++)
                {
                    var colEditor = TableProperties.EditorElements[i];
                    if (colEditor.IntProperties != null && !colEditor.IntProperties.IsCalculationCorrect(isFamilyC800OrC900, colEditor.FieldType))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sets the field name to "prefix.Name" and passes that name as the prefix to the columns,
        /// so window prefix W, table T and column C give W.T and W.T.C.
        /// </summary>
        internal void SynchronizeNameToFieldName(string prefix)
        {
            string newFieldName = string.Format("{0}.{1}", prefix, Name);
            DataStruct.FieldName = newFieldName;
            if ( IsGrid)
            {
                SynchronizeEditorsNameToFieldName(newFieldName, TableProperties.EditorElements);
            }
        }

        internal static void SynchronizeEditorsNameToFieldName(string prefix, IList<OfficeMetaEditorDescription> editors)
        {
            foreach (OfficeMetaEditorDescription editor in editors)
            {
                editor.SynchronizeNameToFieldName(prefix);
            }
        }

        /// <summary>
        /// The four bit-oriented field types that store their value in bits of the stored int and
        /// so take the DataSize-dependent bit conversions.
        /// </summary>
        [XmlIgnore]
        public bool IsBitEditor { get { return (FieldType == OfficeMetaEditorFieldType.FetBit_14 || FieldType == OfficeMetaEditorFieldType.FetIntegerBit_15 || FieldType == OfficeMetaEditorFieldType.FetBitKonstante_23 || FieldType == OfficeMetaEditorFieldType.FetMehrBitKonstante_24); } }

        /// <summary>
        /// Not serialized and not passed to change; CorrectEditor and InitAddress set or clear it
        /// depending on the component type.
        /// </summary>
        [XmlIgnore]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTDAEditor", Visible = true)]
        public MAddressStartingPoint MAddressStartingPoint
        {
            get { return _mAddressStartingPoint; }
            set { _mAddressStartingPoint = value; }
        }

        
        /// <summary>
        /// Converts between the two enum types by their numeric value. Without a DataStruct the
        /// getter returns Byte_1_2 and the setter does nothing.
        /// </summary>
        [XmlIgnore]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTDAEditor", Visible = true, DispalyName = "DataType")]
        public OfficeMetaDataTypeTDA DataType_TDA
        {
            get
            {
                if (DataStruct != null)
                    return (OfficeMetaDataTypeTDA)DataStruct.DataType;
                return OfficeMetaDataTypeTDA.Byte_1_2;
            }
            set
            {
                if (DataStruct != null)
                    DataStruct.DataType = (OfficeMetaDataType)value;
            }
        }
        
        /// <summary>
        /// For a grid, the constant group number is kept in the table: the column constant when
        /// transposed and the row constant otherwise. For a single editor it is
        /// IntProperties.ConstantGroupRef, and -1 means neither is present. The setter ignores the
        /// value when there is no storage for it.
        /// </summary>
        [XmlIgnore]
        public int AWPConstantGroupNr
        {
            get
            {
                if (IsGrid)
                {
                    if (Appearance.Transponated)
                        return TableProperties.ColConstantNr;
                    return TableProperties.RowConstantNr;
                }
                if (IntProperties != null)
                    return IntProperties.ConstantGroupRef;
                return -1;
            }
            set
            {
                if (IsGrid)
                {
                    if (Appearance.Transponated)
                        TableProperties.ColConstantNr = value;
                    else
                        TableProperties.RowConstantNr = value;
                }
                else if (IntProperties != null)
                {
                    IntProperties.ConstantGroupRef = value;
                }
            }
        }

        /// <summary>
        /// Only FetInstanzTabelle_21 counts; this property decides the primary key in
        /// GetAsEmptyColumnedDataTable and the row limit in MaxRowCountPerInstance.
        /// </summary>
        [XmlIgnore]
        public bool IsMultiInstance
        {
            get
            {
                return FieldType == OfficeMetaEditorFieldType.FetInstanzTabelle_21;
            }
        }

        [XmlIgnore]
        public bool IsTimeEditor { get { return FieldType == OfficeMetaEditorFieldType.FetZeit_6; } }

        [XmlIgnore]
        public bool IsConstantEditor
        {
            get
            {
                return FieldType == OfficeMetaEditorFieldType.FetKonstante_10 || FieldType == OfficeMetaEditorFieldType.FetBitKonstante_23 || FieldType == OfficeMetaEditorFieldType.FetMehrBitKonstante_24;
            }
        }

        /// <summary>
        /// The instance name editor counts as a string editor, so string defaults and string checks
        /// apply to it too.
        /// </summary>
        [XmlIgnore]
        public bool IsStringEditor { get { return (FieldType == OfficeMetaEditorFieldType.FetChar_1 || IsInstanceNameEditor); } }

        [XmlIgnore]
        public bool IsInstanceNameEditor { get { return (FieldType == OfficeMetaEditorFieldType.FetInstanzname_22); } }


        #endregion

        #region public Methods

        /// <summary>
        /// Returns true only when the value is a member of the constant group and the use case is
        /// CorrectImmediate. Missing args, a missing window or missing IntProperties give false
        /// without recording anything. A valid value under WarnOvverideImmediate also gives false
        /// without recording. An invalid value, or any value under CheckOnly, records a result that
        /// lists the group's member labels.
        /// </summary>
        public bool CheckConstantValue<TValueToSet>(MappingNumericCheckArgs<TValueToSet> args, OfficeMetaWindow parentWindow)
        {
            if (!AreDefinedConstantValueArgs(args, parentWindow))
                return false;

            OfficeMetaContstantGroup constantGroup = parentWindow.ConstantGroupList.findByNr(IntProperties.ConstantGroupRef);
            // Bit editors check their extracted bits rather than the whole stored int.
            int valueAsInt = GetValueAsIntOrBits(args);
            
            bool isConstantValid = constantGroup.IsConstantValid(valueAsInt);

            if (isConstantValid)
            {
                if (args.UseCase == CheckUseCase.CorrectImmediate)
                    return true;
                if (args.UseCase == CheckUseCase.WarnOvverideImmediate)
                    return false;
            }

            if (!isConstantValid || args.UseCase == CheckUseCase.CheckOnly)
            {
                List<string> memberLabels = constantGroup.GetMemeberLabeles();
                // The label passed to the result is looked up in the resources by the args'
                // ValueLabel key.
                args.AddCheckResultForValue(Resources.ResourceManager.GetString(args.ValueLabel), CheckFieldType.Enum, memberLabels);
            }
            return false;
        }

        private bool AreDefinedConstantValueArgs<TValueToSet>(MappingNumericCheckArgs<TValueToSet> args, OfficeMetaWindow parentWindow)
        {
            if ((parentWindow != null) && (args != null) && (IntProperties != null))
                return true;
            return false;
        }

        /// <summary>
        /// Follows the same use-case pattern as CheckConstantValue, but checks the raw value, or
        /// the extracted bits for bit editors, against IntProperties limits. The recorded result
        /// shows the value in GUI units next to the min, max and default. IntProperties must be
        /// set.
        /// </summary>
        public bool CheckNumericValue<TValueToSet>(MappingNumericCheckArgs<TValueToSet> args)
        {
            var aValue = GetValueAsIntOrBits(args);

            var aRangeCheckResult = IntProperties.IsInRange(aValue);
            
            if (aRangeCheckResult)
            {
                if (args.UseCase== CheckUseCase.CorrectImmediate)
                    return true;
                if (args.UseCase == CheckUseCase.WarnOvverideImmediate)
                    return false;
            }

            if (!aRangeCheckResult || args.UseCase == CheckUseCase.CheckOnly)
            {
                var numericValue = TransformFromDB(aValue, args.SystemTakt).ToString();
                var rangeLimits = GetValidRangeForNumber(args);
                args.AddCheckResultForValue(numericValue, CheckFieldType.Numeric, rangeLimits);
            }

            return false;
        }

        /// <summary>
        /// Returns the range in a fixed order: minimum, maximum, default, each in GUI units and as
        /// strings.
        /// </summary>
        private List<string> GetValidRangeForNumber<TValueToSet>(MappingNumericCheckArgs<TValueToSet> args)
        {
            return new List<string> {GUIMinValue(args.SystemTakt).ToString(), GUIMaxValue(args.SystemTakt).ToString(), GUIDefValue(args.SystemTakt).ToString() };
        }

        /// <summary>
        /// A valid string returns true only under CorrectImmediate. An invalid string is recorded
        /// together with MaxLength, and under CorrectImmediate it is then cut to MaxLength in
        /// args.ValueToCheck and true is returned, so under CorrectImmediate this method always
        /// returns true.
        /// </summary>
        public bool CheckStringValue(MappingStringCheckArgs args)
        {
            var checkResult = StringProperties.IsValid(args.ValueToCheck);
            if (checkResult)
            {
                if (args.UseCase == CheckUseCase.CorrectImmediate)
                    return true;
                if (args.UseCase == CheckUseCase.WarnOvverideImmediate)
                    return false;
            }

            if (!checkResult || args.UseCase == CheckUseCase.CheckOnly)
            {
                List<string> validValue = new List<string> {StringProperties.MaxLength.ToString()};
                args.AddCheckResultForValue(args.ValueToCheck, CheckFieldType.String, validValue);

                if (args.UseCase == CheckUseCase.CorrectImmediate)
                {
                    // The parent object, when it is a GerConfigObject, does the shortening;
                    // otherwise this editor's own shortenNameToShortName is used.
                    if (args.ParentObject is GerConfigObject)
                        args.ValueToCheck = (args.ParentObject as GerConfigObject).shortenNameToShortName(args.ValueToCheck,StringProperties.MaxLength);
                    else
                        args.ValueToCheck = shortenNameToShortName(args.ValueToCheck,StringProperties.MaxLength);
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// For bit editors, the int from the args is reduced to its bits through
        /// TransformFromDBBits with this editor's DataSize; for other editors, the int is used as
        /// given.
        /// </summary>
        private int GetValueAsIntOrBits<TValueToSet>(MappingNumericCheckArgs<TValueToSet> args)
        {
            var aValue = args.GetValueToCheckAsInt();
            return IsBitEditor ? Convert.ToInt32(IntProperties.TransformFromDBBits(aValue, this.DataSize)) : aValue;
        }

        #endregion //public Methods

        /// <summary>
        /// The later checks override the earlier ones, so an instance name editor, which is also a
        /// string editor, ends up as "InstanceNameEditor". An output example is
        /// "Matrix[3x4]:W.T;Nr:5;Offset:100;Size:24". DataStruct and Memory must be set.
        /// </summary>
        public override string ToString()
        {
            string s = "Numeric";
            if(IsGrid) s = GridToString(); 
            if (IsStringEditor) s = "String";
            if(IsInstanceNameEditor) s = "InstanceNameEditor";
            
            string name = DataStruct.FieldName;
            return string.Format("{0}:{1};Nr:{2};Offset:{3};Size:{4}", s, name, Nr, Memory.ByteOffset, DataSize);
        }

        private string GridToString()
        {
            string s = "Table";
            if(IsMatrixType) s= "Matrix";
            // Writes the column count first and then the row count, both after transposition.
            return string.Format("{0}[{1}x{2}]", s, TableColCount, TableRowsCount);
        }

        #region help method for logic

        /// <summary>
        /// Time editors are allowed only for components that are not AWP MS.
        /// </summary>
        public static bool IsAwpTimeEditorAllowed(bool isAwpMsComponent)
        {
            return !isAwpMsComponent;
        }

        /// <summary>
        /// Has the shape of a Comparison delegate, so it can be passed to List.Sort to order
        /// editors by ascending byte offset.
        /// </summary>
        internal static int CompareByByteOffset(OfficeMetaEditorDescription editorA, OfficeMetaEditorDescription editorB)
        {
            return editorA.Memory.ByteOffset.CompareTo(editorB.Memory.ByteOffset);
        }

        /// <summary>
        /// Moves the editor to a new offset. For a grid, it also places the column editors one
        /// after another from that offset with no gaps; for example, columns of 2, 1 and 4 bytes at
        /// 100 go to 100, 102 and 103. A column that is itself a grid gets only its own offset set
        /// here, not its nested columns.
        /// </summary>
        internal void SetByteOffset(int newValue)
        {
            Memory.ByteOffset = newValue;
            
            if (IsGrid)
            {
                int nextOffSet = newValue;
                foreach (OfficeMetaEditorDescription editor in TableProperties.EditorElements)
                {
                    editor.Memory.ByteOffset = nextOffSet;
                    nextOffSet += editor.DataSize;
                }
            }
        }

        /// <summary>
        /// Inverse of GetEditorOffsetInTable: maps an absolute byte offset back to a cell. Both
        /// indices start at 0 and stay 0 when nothing matches, and transposition is undone at the
        /// end. The divisions need a non-zero LineSizeInTable and element size.
        /// </summary>
        internal void GetTablePosByOffset(int offSet, out int rowIndex, out int colIndex)
        {
            colIndex = 0;
            rowIndex = 0;
            int offSetRelToTableStart = offSet - Memory.ByteOffset;

            if (IsMatrixType)
            {
                // Matrix example with start 100, a 6-byte row and 2-byte elements: offset 110
                // gives a relative offset of 10, so col = (10 % 6) / 2 = 2 and row = 10 / 6 = 1.
                colIndex = (offSetRelToTableStart % LineSizeInTable) / TableProperties.EditorElements[0].DataSize;
                rowIndex = offSetRelToTableStart/ LineSizeInTable;
            }
            else if (IsTableType)
            {
                if(FieldType == OfficeMetaEditorFieldType.FetPackTabelle_25)
                {
                    // In a pack table the columns are scanned from last to first, and the first
                    // column starting at or before the offset owns it; the row is the distance
                    // into that column's block divided by its size.
                    for (int i = TableProperties.EditorElements.Count - 1; i >= 0; i--)
                    {
                        var columnEditor = TableProperties.EditorElements[i];
                        if (offSet >= columnEditor.Memory.ByteOffset)
                        {
                            colIndex = i;
                            rowIndex = (offSet - columnEditor.Memory.ByteOffset)/columnEditor.DataSize;
                            break;
                        }
                    }
                }
                else
                {
                    // Table example with start 100, an 8-byte row and columns at 100, 102 and 104:
                    // offset 121 gives row 21 / 8 = 2, the byte in the row maps back to 100 + 5 =
                    // 105, and the last column starting at or before it is column 2.
                    rowIndex = offSetRelToTableStart/LineSizeInTable;
                    var offSetByte = offSetRelToTableStart%LineSizeInTable + Memory.ByteOffset;
                    for (int i = TableProperties.EditorElements.Count - 1; i >= 0; i--)
                    {
                        if (offSetByte >= TableProperties.EditorElements[i].Memory.ByteOffset)
                        {
                            colIndex = i;
                            break;
                        }
                    }
                }
            }
            else
                throw new InvalidOperationException(MSGDATATYPE);

            if (Appearance.Transponated)
            {
                var p = rowIndex;
                rowIndex = colIndex;
                colIndex = p;
            }
        }

        /// <summary>
        /// Finds the column editors touched by a write of size bytes at startOffset; each grid kind
        /// is handled by its own method below.
        /// </summary>
        internal List<OfficeMetaEditorDescription> FindColumnEditorsInOffsetRange(int startOffset, int size)
        {
            var metaEditors = new List<OfficeMetaEditorDescription>();
            if (IsMatrixType)
            {
                // Pack Matrix not avaliable
                // total offset equals column editor offset
                metaEditors.Add(GetEditorInTable(0));
                return metaEditors;
            }

            if(FieldType== OfficeMetaEditorFieldType.FetPackTabelle_25)
            {
                return FindFetPackColumnEditorsInOffsetRange(startOffset, size);
            }

            return FindColumnEditorsForTable(startOffset, size);
        }

        /// <summary>
        /// Scans from the last column and returns only the first column starting at or before
        /// startOffset, so the result has at most one editor and is empty when startOffset lies
        /// before every column.
        /// </summary>
        private List<OfficeMetaEditorDescription> FindFetPackColumnEditorsInOffsetRange(int startOffset, int size)
        {
            var metaEditors = new List<OfficeMetaEditorDescription>();
            for (int i = TableColCount-1; i >=0; i--)
            {
                var columnEditor = GetEditorInTable(i);
                if(columnEditor.Memory.ByteOffset <= startOffset)
                {
                    metaEditors.Add(columnEditor);
                    return metaEditors;
                }
            }
            return metaEditors;
        }

        /// <summary>
        /// Uses the remainder by LineSizeInTable to move startOffset into the first row, then keeps
        /// only the columns that lie entirely within that range. For example, with start 100, an
        /// 8-byte row, columns (100,2), (102,2) and (104,4), startOffset 118 and size 6, the range
        /// is 102 to 108, so columns 1 and 2 are returned; a column that only partly overlaps is
        /// left out.
        /// </summary>
        private List<OfficeMetaEditorDescription> FindColumnEditorsForTable(int startOffset, int size)
        {
            var metaEditors = new List<OfficeMetaEditorDescription>();
            int tableStartOffset = Memory.ByteOffset;
            int rowStartByte = tableStartOffset + ((startOffset - tableStartOffset) % LineSizeInTable);
            int rowEndByte = rowStartByte + size;
            // iterate over table colums and check if memory range for editor intersect with memory range of requested row(=new value)
            for (int i = 0; i < TableColCount; i++)
            {
                var columnEditor = GetEditorInTable(i);  
                int colEndOffset = columnEditor.Memory.ByteOffset + columnEditor.DataSize;

                if (rowStartByte <= columnEditor.Memory.ByteOffset &&
                    colEndOffset <= rowEndByte)
                {
                    metaEditors.Add(columnEditor);
                }
            }
            return metaEditors;
        }

        /// <summary>
        /// Compares only the matrix, table and string categories, not the exact FieldType, so a
        /// single integer editor and a single real editor count as compatible; null gives false.
        /// </summary>
        public bool IsCompatibleTypeWith(OfficeMetaEditorDescription destEditor)
        {
            if (destEditor == null)
                return false;
            return (IsMatrixType == destEditor.IsMatrixType
                && IsTableType == destEditor.IsTableType
                && IsStringEditor == destEditor.IsStringEditor);
        }

        /// <summary>
        /// Labels come from the column side when the grid is transposed and from the row side
        /// otherwise; non-grid editors have none.
        /// </summary>
        public OfficeMetaVariableReference GetLabelMetaVarReference()
        {
            if (IsGrid)
                return (Appearance.Transponated) ? TableProperties.ColLabelVarReference : TableProperties.RowLabelVarReference;
            else
                return null;
        }

        /// <summary>
        /// Only reference fields supply combo values; any other field type, or a reference field
        /// without a VarRef, gives null.
        /// </summary>
        public OfficeMetaVariableReference GetComboValuesMetaVarReference()
        {
            if (FieldType == OfficeMetaEditorFieldType.FetReferenz_12 || FieldType == OfficeMetaEditorFieldType.FetReferenzMatrix_13)
            {
                if (IntProperties.VarRef != null)
                    return IntProperties.VarRef;
            }
            return null;
        }

        /// <summary>
        /// Returns null when the field is not a reference, has no VarRef, or holds its default
        /// value. Otherwise it shifts the value so that the GUI minimum becomes 1: with min 0,
        /// value 3 gives 4, and with min 5, value 5 gives 1. The value must be convertible to int.
        /// </summary>
        public int? GetNrValueForForComboReference(object value, int systemTakt)
        {
            if (FieldType == OfficeMetaEditorFieldType.FetReferenz_12 || FieldType == OfficeMetaEditorFieldType.FetReferenzMatrix_13)
            {
                if (IntProperties.VarRef != null && !value.Equals(GUIDefValue(systemTakt)))
                {
                    var real = Convert.ToInt32(value);
                    var min = 1 - Convert.ToInt32(GUIMinValue(systemTakt));

                    return real + min;
                }
            }
            return null;
        }
        #endregion #region help method for logic
        
        #region help methods for creating Offices editor

        /// <summary>
        /// Byte sizes of the numeric data types; typChar_5 and any other type not listed give 0,
        /// which is why DataSize handles strings separately.
        /// </summary>
        public static int GetNumericEditorDataSize(OfficeMetaDataType dataType)
        {
            switch (dataType)
            {
                case OfficeMetaDataType.typBit1Byte_0:
                case OfficeMetaDataType.typByte_2:
                case OfficeMetaDataType.typBoolean_6:
                    return 1;

                case OfficeMetaDataType.typBit2Byte_1:
                case OfficeMetaDataType.typSmallInt_Word_3:
                case OfficeMetaDataType.typSmallInt_8:
                    return 2;

                case OfficeMetaDataType.typLong_4:
                case OfficeMetaDataType.typBit4Byte_7:
                    return 4;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns the first editor whose field name matches exactly, or null if none does; only
        /// the given list is searched, not the columns of nested grids.
        /// </summary>
        public static OfficeMetaEditorDescription FindEditorByFieldName(IEnumerable<OfficeMetaEditorDescription> editors, string fieldName)
        {
            foreach (OfficeMetaEditorDescription editorMeta in editors)
            {
                if(editorMeta.DataStruct.FieldName == fieldName)
                    return editorMeta;
            }
            return null;
        }

        /// <summary>
        /// Searches only the direct column editors of this grid; a non-grid editor throws.
        /// </summary>
        public OfficeMetaEditorDescription FindTableMetaEditorByFieldName(string fieldName)
        {
            if (IsGrid)
                return FindEditorByFieldName(TableProperties.EditorElements, fieldName);

            throw new InvalidOperationException(MSGDATATYPE);
        }
        #endregion //help methods for creating Offices editor

        #region static method for creating new instances

        /// <summary>
        /// constructs the instance name editor
        /// </summary>
        public static OfficeMetaEditorDescription CreateNameEditor(OfficeMetaWindow parentWindow, string userName)
        {
            // Builds on the template because the settings below need the Memory, DataStruct and
            // Appearance objects the template creates.
            OfficeMetaEditorDescription newEditor = CreateEditorTemplate(parentWindow, userName);
            // Start setting members
            newEditor.Name = PARA1;
            newEditor.FieldType = OfficeMetaEditorFieldType.FetInstanzname_22;
            newEditor.DataStruct.DataType = OfficeMetaDataType.typChar_5;
            newEditor.StringProperties = new OfficeMetaStringDescription();
            newEditor.StringProperties.MaxLength = NAMEEDITOR_SIZE;
            newEditor.StringProperties.NullTerminated = true;
            // Offset 0 places the instance name at the start of the window's data, and DataSize
            // for this editor is NAMEEDITOR_SIZE.
            newEditor.Memory.ByteOffset = 0;
            newEditor.Appearance.Visible = true;
            newEditor.Appearance.Nullterminated = true;

            return newEditor;
        }

        public static OfficeMetaEditorDescription CreateEditorTemplate(OfficeMetaWindow parentWindow, string userName)
        {
            // Passes on the window's reference; each nested object then gets its own copy of it.
            return CreateEditorTemplate(parentWindow.pRef, userName);
        }

        /// <summary>
        /// Returns a new editor with its nested objects already initialized and the data type set
        /// to typSmallInt_Word_3. pRef is set before InitilizePos and InitilizeLabelPos because
        /// both copy this.pRef, and pRef must not be null, since Copy is called on it.
        /// </summary>
        public static OfficeMetaEditorDescription CreateEditorTemplate(GerConfigElementReference pRef, string userName)
        {
            OfficeMetaEditorDescription newEditor = new OfficeMetaEditorDescription();
            newEditor.initialize();
            newEditor.LastUserWhoChanged = userName;
            newEditor.pRef = pRef.Copy();
            newEditor.Description = "";
            newEditor.InitializeAppearance(pRef);
            newEditor.Memory = new OfficeMetaMemorySetting();
            newEditor.Memory.initialize();
            newEditor.Memory.pRef = pRef.Copy();
            newEditor.DataStruct = new OfficeMetaDataStruct();
            newEditor.DataStruct.initialize();
            newEditor.DataStruct.pRef = pRef.Copy();
            newEditor.DataStruct.DataType = OfficeMetaDataType.typSmallInt_Word_3;
            newEditor.InitilizePos();
            newEditor.InitilizeLabelPos();
            return newEditor;
        }

        /// <summary>
        /// Replaces any existing label position with a new default-sized one; this.pRef must
        /// already be set because it is copied.
        /// </summary>
        public void InitilizeLabelPos()
        {
            LabelPos = new OfficeMetaWindowScreenPos();
            LabelPos.initialize();
            LabelPos.pRef = pRef.Copy();
            LabelPos.SetDefaultSize();
        }

        /// <summary>
        /// Replaces any existing position with a new default one; as with the label position, pRef
        /// must be set first.
        /// </summary>
        public void InitilizePos()
        {
            Pos = new OfficeMetaWindowScreenPos();
            Pos.initialize();
            Pos.pRef = pRef.Copy();
            Pos.SetDefaultPosition();
            Pos.SetDefaultSize();
        }

        /// <summary>
        /// Visible, Enabled and ShowDefault all start as true, and the appearance gets its own copy
        /// of the reference it is given.
        /// </summary>
        public void InitializeAppearance(GerConfigElementReference windowpRef)
        {
            Appearance = new OfficeMetaWindowAppearance();
            Appearance.initialize();
            Appearance.pRef = windowpRef.Copy();
            Appearance.Visible = true;
            Appearance.Enabled = true;
            Appearance.ShowDefault = true;
        }

        /// <summary>
        /// Returns null and adds nothing when window or aList is null; component is not checked and
        /// must be non-null. The name, Nr and GuiNr come from the list, so they follow its existing
        /// entries, and the new editor is added to aList before it is returned. The data type
        /// depends on whether the component is AWP MS, and only TDA parameter components get an
        /// address starting point.
        /// </summary>
        public static OfficeMetaEditorDescription CreateSingleEditor(GerConfigObjectList<OfficeMetaEditorDescription> aList, OfficeMetaWindow window, OfficeGenericComponent component, string userName)
        {
            if (window != null && aList != null)
            {
                OfficeMetaEditorDescription newEdit = CreateEditorTemplate(window, userName);
                newEdit.Name = aList.GetName(Properties.Resources.MetaDataManipulator_Single);
                newEdit.FieldType = OfficeMetaEditorFieldType.FetInteger_2;
                newEdit.InitializeIntProperties(component.IsAwpMs, false);
                
                newEdit.Nr = aList.nextNr();
                newEdit.GuiNr = newEdit.Nr;
                newEdit.DataStruct.DataType = OfficeMetaDataStruct.GetDefaultDataType(component.IsAwpMs);
                if (component.AwpType == StvType.M_TDA_PARAMETER_900)
                {
                    newEdit.InitAddress(window);
                }
                aList.Add(newEdit);
                return newEdit;
            }

            return null;
        }

        public static OfficeMetaEditorDescription CreateTimeEditor(GerConfigObjectList<OfficeMetaEditorDescription> aList, OfficeMetaWindow window, bool isAwpMsComponent, string userName)
        {
            if (window != null && aList != null)
            {
                OfficeMetaEditorDescription newEdit = CreateEditorTemplate(window, userName);
                newEdit.Name = aList.GetName(Properties.Resources.MetaDataManipulator_Time);
                // FieldType is set before InitializeIntProperties, because for time editors that
                // method runs CorrectCalculation with the current FieldType; the data type stays
                // at the template's typSmallInt_Word_3.
                newEdit.FieldType = OfficeMetaEditorFieldType.FetZeit_6;
                newEdit.Nr = aList.nextNr();
                newEdit.GuiNr = newEdit.Nr;
                newEdit.InitializeIntProperties(isAwpMsComponent, true);
                aList.Add(newEdit);
                return newEdit;
            }
            return null;
        }

        /// <summary>
        /// Creates a table with no column editors, so its LineSizeInTable and DataSize stay 0 until
        /// columns are added. It has no IntProperties, so AWPConstantGroupNr uses the table's
        /// constant numbers instead.
        /// </summary>
        public static OfficeMetaEditorDescription CreateTable(GerConfigObjectList<OfficeMetaEditorDescription> aList, OfficeMetaWindow aSelectWindow, string userName)
        {
            if (aSelectWindow != null && aList != null)
            {
                OfficeMetaEditorDescription newEdit = CreateEditorTemplate(aSelectWindow, userName);
                newEdit.DataStruct.DataType = OfficeMetaDataType.typBit1Byte_0;
                newEdit.Name = aList.GetName(Properties.Resources.MetaDataManipulator_Table);
                newEdit.FieldType = OfficeMetaEditorFieldType.FetTabelle_8;
                newEdit.Nr = aList.nextNr();
                newEdit.GuiNr = newEdit.Nr;

                OfficeMetaTableDescription newTable = new OfficeMetaTableDescription();
                newTable.initialize();
                newTable.pRef = aSelectWindow.pRef;
                newTable.EditorElements = new GerConfigObjectList<OfficeMetaEditorDescription>();

                newEdit.TableProperties = newTable;

                aList.Add(newEdit);
                return newEdit;
            }
            return null;
        }

        /// <summary>
        /// Creates only the position objects that are missing and leaves existing ones unchanged.
        /// </summary>
        private void EnsurePosDefinitionsIntern()
        {
            if (Pos == null)
                InitilizePos();
            if (LabelPos == null)
                InitilizeLabelPos();
        }

        /// <summary>
        /// Also recurses into columns that are themselves grids, so every level of a nested grid
        /// gets both position objects.
        /// </summary>
        internal void EnsurePosDefinitions()
        {
            EnsurePosDefinitionsIntern();
            if (IsGrid)
            {
                foreach (OfficeMetaEditorDescription columnEditor in TableProperties.EditorElements)
                {
                    columnEditor.EnsurePosDefinitions();
                }
            }
        }

        /// <summary>
        /// Grids pass the correction on to their columns. For a single editor of an AWP
        /// user-parameter or TDA component, any field type other than integer is turned into an
        /// integer with the default data type, the Duration time type and a corrected calculation;
        /// this needs IntProperties.
        /// </summary>
        public void CorrectEditor(OfficeGenericComponent component, OfficeMetaWindow win)
        {
            StvType stvType = component.AwpType;
            if (IsGrid)
            {
                foreach (var tableEdit in this.TableProperties.EditorElements)
                {
                    tableEdit.CorrectEditor(component, win);
                }
            }
            else
            {
                if (this.FieldType != OfficeMetaEditorFieldType.FetInteger_2 && (stvType == StvType.M_ANWENDERPARAMETER_990 || stvType == StvType.M_TDA_PARAMETER_900))
                {
                    this.FieldType = OfficeMetaEditorFieldType.FetInteger_2;
                    this.DataStruct.DataType = OfficeMetaDataStruct.GetDefaultDataType(component.IsAwpMs);
                    this.IntProperties.TimeType = OfficeMetaTimeType.Duration_0;
                    this.IntProperties.CorrectCalculation(true, FieldType);
                }

                //Datatype Initialisieren wenn falsch gesetzt
                if ((stvType != StvType.M_TDA_PARAMETER_900 && DataStruct.DataType != OfficeMetaDataStruct.GetDefaultDataType(component.IsAwpMs)) ||
                    (stvType == StvType.M_TDA_PARAMETER_900 && DataStruct.DataType == OfficeMetaDataType.typSmallInt_Word_3))
                {
                    DataStruct.DataType = OfficeMetaDataStruct.GetDefaultDataType(component.IsAwpMs);
                }
                // A maximum above the default maximum for this component type resets both limits
                // to their defaults.
                if (FieldType == OfficeMetaEditorFieldType.FetInteger_2 && this.IntProperties.MaxValue > OfficeMetaIntDescription.GetDefaultMaximum(component.IsAwpMs)) // when aswitching from anwendeParameter to teildaparameter we have to scale
                {
                    this.IntProperties.SetDefaultMinMax(component.IsAwpMs);
                }
                // TDA parameter editors must have an address starting point, and editors of every
                // other component type have theirs cleared.
                if (stvType == StvType.M_TDA_PARAMETER_900)
                {
                    if (this.MAddressStartingPoint == null)
                        InitAddress(win);
                }
                else
                {
                    this.MAddressStartingPoint = null;
                }
            }
        }

        /// <summary>
        /// Creates and initializes a new starting point that uses the window's reference, replacing
        /// any existing one.
        /// </summary>
        internal void InitAddress(OfficeMetaWindow window)
        {
            MAddressStartingPoint addressStartingPoint = new MAddressStartingPoint();
            addressStartingPoint.initialize();
            addressStartingPoint.pRef = window.pRef;
            this.MAddressStartingPoint = addressStartingPoint;
        }

        /// <summary>
        /// Replaces IntProperties with new values: factor 1.0, scaling 0.0 and the default limits
        /// for a time editor or for the component type. FieldType should be set first, because for
        /// time editors it is passed to CorrectCalculation.
        /// </summary>
        public void InitializeIntProperties(bool isAwpMsComponent, bool timeEditor)
        {
            IntProperties = new OfficeMetaIntDescription();
            IntProperties.initialize();
            IntProperties.pRef = pRef;
            IntProperties.Factor = 1.0;
            IntProperties.Scaling = 0.0;
            IntProperties.MultiplicationFirst = false;

            // set defaults on creation
            if (timeEditor)
                IntProperties.SetDefaultTimeMinMax();
            else
                IntProperties.SetDefaultMinMax(isAwpMsComponent);

            if (timeEditor)
                IntProperties.CorrectCalculation(true, FieldType);
        }

        /// <summary>
        /// The base defaults are applied first so these field-level defaults win; FieldType starts
        /// as FetUndefined_0.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();

            Description = string.Empty;
            FieldType = OfficeMetaEditorFieldType.FetUndefined_0;
            NewGroupName = null;
            PrintDefaultString = string.Empty;
            LabelPositionType = OfficeMetaLabelPositionType.Top_0;
        }

        /// <summary>
        /// Components of type UNKNOWN_9999 always show the default; for every other component type,
        /// the value comes from Appearance with no reversal.
        /// </summary>
        public bool GetShowDefault(OfficeGenericComponent comp)
        {
            if (comp.AwpType == StvType.UNKNOWN_9999)
                return true;
            
            bool normalEditorShowDefault = Appearance.GetCorrectedShowDefault(false);
            return normalEditorShowDefault;
        }

        /// <summary>
        /// The column's own appearance decides, but its flag is reversed when GetReverseShowDefault
        /// returns true.
        /// </summary>
        public bool GetShowDefaultForColumn(OfficeGenericComponent comp, OfficeMetaEditorDescription columnEditor)
        {
            bool reverseShowDefault = GetReverseShowDefault(comp);
            return columnEditor.Appearance.GetCorrectedShowDefault(reverseShowDefault);
        }

        /// <summary>
        /// The flag is reversed only for table-type grids in UNKNOWN_9999 components; matrices and
        /// all other component types keep it as it is.
        /// </summary>
        private bool GetReverseShowDefault(OfficeGenericComponent comp)
        {
            if (comp.AwpType != StvType.UNKNOWN_9999) // !VarTable oder VarMatrix
                return false;
            return IsTableType;
        }

        #endregion #region static method for creating new instances
    }
}
