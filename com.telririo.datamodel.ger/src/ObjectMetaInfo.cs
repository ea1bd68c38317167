namespace com.telririo.datamodel.ger
{
    /// <summary>
    ///    <p>
    ///       Die Klasse ObjectMetaInfo bietet Zugriff auf den Objektnamen, den Typ der Komponente,
    ///       zu der das Objekt gehört, den StvTyp und die ID des Objekts.
    ///       Jede Instanz trägt sich in ObjectLexikon.ObjectMetaInfoList ein.
    ///    </p>
    ///    <i>Date of last change: 05.12.2017</i>
    /// 
    ///    <table border="0">
    ///       <tr>
    ///          <td>objName</td>
    ///          <td>of type string,&nbsp;</td>
    ///          <td>Date of last change: 05.12.2017</td>
    ///       </tr>
    ///       <tr>
    ///          <td>compType</td>
    ///          <td>of type StgKomponenteType,&nbsp;</td>
    ///          <td>Date of last change: 05.12.2017</td>
    ///       </tr>
    ///       <tr>
    ///          <td>stvType</td>
    ///          <td>of type StvType,&nbsp;</td>
    ///          <td>Date of last change: 05.12.2017</td>
    ///       </tr>
    ///       <tr>
    ///          <td>objID</td>
    ///          <td>of type int,&nbsp;</td>
    ///          <td>Date of last change: 05.12.2017</td>
    ///       </tr>
    ///    </table>
    /// </summary>
    public class ObjectMetaInfo
    {
        #region Members
        private string objName;
        private StgKomponenteType compType;
        private StvType stvType;
        private int objID;
        #endregion Members

        #region Constructors

        /// <summary>
        /// Every construction registers the instance, so merely creating one changes global state.
        /// No duplicate check is made: building an equal object twice adds two entries.
        /// </summary>
        public ObjectMetaInfo(string objName, StgKomponenteType compType, StvType stvType, int objID)
        {
            // Fields are set before registration, so by the time the entry becomes visible in the
            // list, all four values are filled in.
            ObjName = objName;
            CompType = compType;
            StvType = stvType;
            ObjID = objID;
            // The list keeps this instance alive for as long as the list itself is kept. It also
            // triggers ObjectLexikon's static initialization if that has not happened yet.
            ObjectLexikon.ObjectMetaInfoList.Add(this);
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// The setters change the same instance that the lexicon holds. Renaming an entry therefore
        /// changes what GetObjectInfosByName finds for every caller.
        /// </summary>
        public string ObjName { get { return objName; } set { objName = value; } }
        public StgKomponenteType CompType { get { return compType; } set { compType = value; } }
        public StvType StvType { get { return stvType; } set { stvType = value; } }
        public int ObjID { get { return objID; } set { objID = value; } }
        #endregion Properties
    } //class ObjectMetaInfo
} //package com.telririo.datamodel.ger
