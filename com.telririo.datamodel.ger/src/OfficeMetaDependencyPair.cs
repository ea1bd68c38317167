namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// This structure relates a compType (configuration component) and an Object Id in the component: a Dependency.
    /// </summary>
    public struct OfficeMetaDependencyPair
    {
        /// <summary>
        /// The compType field
        /// </summary>
        private StgKomponenteType compType;

        /// <summary>
        /// The objectId field
        /// </summary>
        private int objID;

        /// <summary>
        /// Gets or sets the configuration component.
        /// </summary>
        public StgKomponenteType CompType
        {
            get
            {
                return this.compType;
            }

            set
            {
                this.compType = value;
            }
        }

        /// <summary>
        /// Gets or sets the configuration object to relate to the configuration component.
        /// </summary>
        public int ObjID
        {
            get
            {
                return this.objID;
            }

            set
            {
                this.objID = value;
            }
        }

        /// <summary>
        /// Create a new dependency pair relating a configuration component and an id.
        /// </summary>
        /// <param name="CompType">The configuration component.</param>
        /// <param name="ObjID">The configuration id.</param>
        public OfficeMetaDependencyPair(StgKomponenteType CompType, int ObjID)
        {
            this.compType = CompType;
            this.objID = ObjID;
        }
    }
}
