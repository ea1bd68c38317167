using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Reflection;

namespace com.telririo.datamodel.ger{

    /// <summary>
    /// The data model version. The parameterless constructor yields the current version "11". It is
    /// used for XML and comparisons.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class ScalaModelVersion {
        private string versionField;

        public ScalaModelVersion() {
            this.versionField = "11";
        }

        /// <remarks/>
        [XmlAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        public static void FastCopy(ScalaModelVersion source, ScalaModelVersion target){
            target.version = source.version;
        }

        public virtual object FastCopy(){
            ScalaModelVersion me = new ScalaModelVersion();
            FastCopy(this, me);
            return me;
        }

        /// <summary>
        /// Gets the integer value corresponding to the current model version.
        /// </summary>
        public int Version{
            get{
                // This throws if the string attribute is not an integer, for example when it was
                // set from XML.
                return int.Parse(version);
            }
        }

        public static ScalaModelVersion V0 { get; }
        public static ScalaModelVersion V1 { get; }
        public static ScalaModelVersion V2 { get; }
        public static ScalaModelVersion V4 { get; }
        public static ScalaModelVersion V5 { get; }
        public static ScalaModelVersion V7 { get; }
        public static ScalaModelVersion V8 { get; }
        public static ScalaModelVersion V9 { get; }
        public static ScalaModelVersion V11
        {
            get{
                return CurrentVersion;
            }
        }
        public static ScalaModelVersion Unknown { get; }

        /// <summary>
        /// Gets the model version being the latest.
        /// </summary>
        public static ScalaModelVersion CurrentVersion
        {
            get{
                return CURRENT_VERSION;
            }
        }

        /// <summary>
        /// Gets the minimum allowed version for imports.
        /// </summary>
        public static ScalaModelVersion MinAllowedVersion
        {
            get{
                return V5;
            }
        }

        /// <summary>
        /// Gets the model version previous to the latest.
        /// </summary>
        public static ScalaModelVersion PreviousVersion
        {
            get{
                return V9;
            }
        }

        /// <summary>
        /// Gets the model version previous to the model version previous to the latest.
        /// </summary>
        public static ScalaModelVersion PrePreviousVersion
        {
            get{
                return V8;
            }
        }

        /// <summary>
        /// Creates a new model version instance from an integer value.
        /// </summary>
        /// <param name="version">The version value.</param>
        public ScalaModelVersion(int version) {
            this.version = version.ToString();
        }

        /// <summary>
        /// Compares this instance to another model version.
        /// </summary>
        /// <param name="other">The instance to compare to.</param>
        /// <returns>Less than zero if this instance goes before the other instance; zero if they are in the same category; greater than zero if this instance goes after the other instance</returns>
        public int CompareTo(ScalaModelVersion other){
            // Compares by integer value. other must not be null.
            return Version.CompareTo(other.Version);
        }

        /// <summary>
        /// Implcicit conversion of an instance to an integer value.
        /// Note that this will be -1 when no instance is supplied.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The integer value.</returns>
        public static implicit operator int (ScalaModelVersion instance){
            // A null instance converts to -1, the same value as Unknown. For example, (int)V9
            // gives 9, while (int)null gives -1.
            if (instance == null) return -1;
            return instance.Version;
        }

        /// <summary>
        /// The string representation of the model version
        /// </summary>
        /// <returns>Human-readable string.</returns>
        public override string ToString(){
            return string.Format("ScalaModelVersion {0}", Version);
        }

        /// <summary>
        /// This is the current model version. This has to be in sync with the xml schema namespace name.
        /// </summary>
        private static readonly ScalaModelVersion CURRENT_VERSION = new ScalaModelVersion();
        static ScalaModelVersion(){
            V0 = new ScalaModelVersion(0);
            V1 = new ScalaModelVersion(1);
            V2 = new ScalaModelVersion(2);
            V4 = new ScalaModelVersion(4);
            V5 = new ScalaModelVersion(5);
            V7 = new ScalaModelVersion(7);
            V8 = new ScalaModelVersion(8);
            V9 = new ScalaModelVersion(9);
            Unknown = new ScalaModelVersion(-1);
            // sanity check..
            if (GetCurrentVersion() != V11){
                throw new Exception("scala model version has changed! Check all relevant places");
            }
        }

        private static int GetCurrentVersion(){
            int currentVersion;
            if(!int.TryParse(CURRENT_VERSION.version, out currentVersion)){
                throw new Exception("Could not read scala model version");
            }
            return currentVersion;
        }

        /// <summary>
        /// Gets the executing office assembly version to only be used in logfile and installer.
        /// </summary>
        /// <returns>The executing office assembly version</returns>
        public static string GetOfficeAssemblyVersion(){
            // This is the version of the assembly that holds this class, not of the calling
            // application.
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            // could be null if assembly is loaded from remote..
            if (version != null){
                return version.ToString();
            }
            // fallback
            return Unknown.ToString();
        }
    }
}
