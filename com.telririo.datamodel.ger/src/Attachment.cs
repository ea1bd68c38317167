/*
 * Sorts attachment files into category strings by exact name, by special control-logic name and by
 * extension, and answers yes/no questions about those category strings. It also holds the file
 * helpers used around attachments: file-name character checks, file size and its rounded display,
 * and an MD5 comparison between attachment bytes and a file on disk. Create builds an Attachment
 * from a file on disk. It first initializes the attachment, then takes size, name and content, and
 * then gets a reference from the parent element. The copy methods keep only the source's own top
 * reference, whatever reference the caller passes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;
using System.IO;
using System.Security.Cryptography;
using System.Linq;

namespace com.telririo.datamodel.ger {
    #region 'Attachment' : 'GerAttachment'

    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://vendor.example/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://vendor.example/datamodel/ger", IsNullable=true)]
    [ParentTargetType(ElementTypeName = "GerConfigElement")]
    public class Attachment : GerAttachment {

        // Special file types
        public const String C_USER_FILE = "USER_FILE";
        /// <summary>
        /// These category strings are what GetAttachmentTypeText returns. The Is...Attachment
        /// checks compare against them.
        /// </summary>
        public const String C_CONTROL_FILE = "CONTROL_FILE";
        public const String C_CONTROL_HISTORY_FILE = "CONTROL_HISTORY_FILE";
        public const String C_TL_FILE = "TL_FILE";
        public const String C_P2_FILE = "P2_FILE";
        public const String C_DOKUTOOL_CFGFILE = "DOKUTOOL_CFGFILE";
        public const String C_DOKUTOOL_MDKFILE = "DOKUTOOL_MDKFILE";
        public const String C_DOKUTOOL_BMPFILE = "DOKUTOOL_BMPFILE";
        public const String C_P2_LP_BITMAP = "P2_LP_BITMAP";
        public const String C_VA_TL_LIBRARY_MODUL_FILES = "VA_TL_LIBRARY_MODUL_FILES";
        public const String C_VA_C_MODUL_FILES = "VA_C_MODUL_FILES";
        public const String C_VISSIM_FILES = "VISSIM_FILES";
        public const String C_SWARCO_FILES = "SWARCO_FILES";
        public const String C_COMPRESSED_RTF_FILES = "RTF";
        public const String C_IMPORT_FILE = "IMPORT_FILE";
        public const String S_X_CONTROLLER_FILE = "S_X_CONTROLLER_FILE";
        public const String C_INTERNAL_CONTROL_HELPER_FILE = "INTERNAL_CONTROL_HELPER_FILE";
        
        // Known file extension
        public const String FILE_EXTENSION_ALC = ".ALC";
        public const String FILE_EXTENSION_APW = ".APW";
        public const String FILE_EXTENSION_CPR = ".CPR";
        public const String FILE_EXTENSION_CPX = ".CPX";
        public const String FILE_EXTENSION_EXE = ".EXE";
        public const String FILE_EXTENSION_PCV = ".PCV";
        public const String FILE_EXTENSION_PD1 = ".PD1";
        public const String FILE_EXTENSION_PD2 = ".PD2";
        public const String FILE_EXTENSION_PW1 = ".PW1";
        public const String FILE_EXTENSION_PWC = ".PWC";
        public const String FILE_EXTENSION_SCX = ".SCX";
        public const String FILE_EXTENSION_SCY = ".SCY";
        public const String FILE_EXTENSION_SDF = ".SDF";
        public const String FILE_EXTENSION_SO = ".SO";
        public const String FILE_EXTENSION_COD = ".COD";
        public const String FILE_EXTENSION_TDX = ".TDX";
        public const String FILE_EXTENSION_TLX = ".TLX";
        public const String FILE_EXTENSION_VAG = ".VAG";
        public const String FILE_EXTENSION_VCX = ".VCX";
        public const String FILE_EXTENSION_VSG = ".VSG";
        public const String FILE_EXTENSION_XML = ".XML";
        public const String FILE_EXTENSION_QEL = ".QEL";
        public const String FILE_EXTENSION_MOD = ".MOD";
        public const String FILE_EXTENSION_TLP = ".TLP";
        public const String FILE_EXTENSION_C = ".C";
        public const String FILE_EXTENSION_SIP = ".SIP";
        public const String FILE_EXTENSION_SVB = ".SVB";
        public const String FILE_EXTENSION_SIX = ".SIX";
        public const String FILE_EXTENSION_CFG = ".CFG";
        public const String FILE_EXTENSION_MDK = ".MDK";
        public const String FILE_EXTENSION_EMF = ".EMF";
        public const String FILE_EXTENSION_ICFP = ".ICFP";
        public const String FILE_EXTENSION_OUT = ".OUT";
        public const String FILE_EXTENSION_ABS = ".ABS";

        /// <summary>
        /// Lower case here is fine, because IsSxaTaLogicFile compares these values ignoring case.
        /// </summary>
        public const String FILE_EXTENSION_SX_ADVANCED_TA_LOGIC = ".cod";
        public const String FILE_NAME_SX_ADVANCED_TA_LOGIC_PDM = "pdmx";
        public const String FILE_NAME_SX_ADVANCED_TA_LOGIC_VSPLUS = "vsplus";
        public const String FILE_NAME_SX_ADVANCED_TA_LOGIC_SL = "sl";
        public const String FILE_NAME_SX_ADVANCED_TA_LOGIC_OML = "oml";
        public const String FILE_NAME_SX_ADVANCED_TA_LOGIC_TALIB = "talib";

        static public void FastCopy( Attachment source, Attachment target, GerConfigElementReference pRef) {

            // Attachments only keep pRef to top ConfigElement
            if (pRef != null)
            {
                // A non-null argument is replaced by the source's own reference. If source.pRef is
                // null, pRef becomes null, so the base copy receives null and the final reference
                // copy is skipped.
                pRef = source.pRef;
            }

            GerAttachment.FastCopy( (GerAttachment)source,(GerAttachment)target,pRef);

            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)(source.pRef.FastCopy());
            }
        }

        override public Object FastCopy() {
            Attachment target = new Attachment();
            // Passing this.pRef means the copy keeps a reference whenever the source has one.
            FastCopy(this,target,this.pRef);
            return target;
        }

        override public Object FastCopy(GerConfigElementReference pRef)
        {
            Attachment target = new Attachment();
            FastCopy(this,target,pRef);
            return target;
        }

        /// <summary>
        /// Reports whether an extension belongs to the config-dependent set. The extension is
        /// uppercased first, so "plan.cpr" matches ".CPR" and returns true. There is no catch here,
        /// so an exception from FileInfo on an empty or malformed path reaches the caller.
        /// </summary>
        public static bool IsConfigDependent(String filename) {
            FileInfo fi = new FileInfo(filename);
            String extension = fi.Extension.ToUpper();
            switch (extension) {
                case (FILE_EXTENSION_ALC):
                    return true;
                case (FILE_EXTENSION_APW):
                    return true;
                case (FILE_EXTENSION_CPR):
                    return true;
                case (FILE_EXTENSION_CPX):
                    return true;
                case (FILE_EXTENSION_EXE):
                    return true;
                case (FILE_EXTENSION_PCV):
                    return true;
                case (FILE_EXTENSION_PD1):
                    return true;
                case (FILE_EXTENSION_PD2):
                    return true;
                case (FILE_EXTENSION_PW1):
                    return true;
                case (FILE_EXTENSION_PWC):
                    return true;
                case (FILE_EXTENSION_SCX):
                    return true;
                case (FILE_EXTENSION_SCY):
                    return true;
                case (FILE_EXTENSION_SDF):
                    return true;
                case (FILE_EXTENSION_SO):
                    return true;
                case (FILE_EXTENSION_TDX):
                    return true;
                case (FILE_EXTENSION_TLX):
                    return true;
                case (FILE_EXTENSION_VAG):
                    return true;
                case (FILE_EXTENSION_VCX):
                    return true;
                case (FILE_EXTENSION_VSG):
                    return true;
                case (FILE_EXTENSION_XML):
                    // For XML files, names ending in "_HISTORY" or ".VD" return false. Any other
                    // name leaves the switch with break and also returns false.
                    String filenameWithoutExtension = Path.GetFileNameWithoutExtension(filename);
                    if (filenameWithoutExtension != null) {
                        String upperedName = filenameWithoutExtension.ToUpper();
                        if (upperedName.EndsWith("_HISTORY")) {
                            return false;
                        }
                        else if (upperedName.EndsWith(".VD")) {
                            return false;
                        }
                    }
                    break;
            }
            return false;
        }
    
        // Check for Temporary files created by Microsoft Office, so that we can ignore them
        public static bool IsOfficeUselessFileType(String filename) {
            // Only the extension ".~SC" counts, in any case; for example "draft.~sc" returns true.
            bool isUselessFileType = false;

            // Starting with an empty extension means a name without an extension skips the switch
            // and returns false.
            String extension = "";
            if (Path.HasExtension(filename)) {
                extension = Path.GetExtension(filename);
                if (extension != null) {
                    extension = extension.ToUpper();
					}
				}

            if (!String.IsNullOrEmpty(extension)) {
                 try {
                    switch (extension) {
                        case (".~SC"):
                                        isUselessFileType = true;
                                        break;
                        default: break;
                    }
                }
                catch { }
            }

            return isUselessFileType;
        }

        /// <summary>
        /// Decides the category in fixed order: exact import names, then control-logic names, then
        /// the extension switch; anything unmatched stays USER_FILE. filename must not be null,
        /// because Equals is called on it directly.
        /// </summary>
        public static String GetAttachmentTypeText(String filename) {
            String attachmentType = C_USER_FILE;
            String extension = "";

            // This check is case-sensitive and uses the whole string, so a path or
            // "importprotokoll.txt" does not match.
            if (filename.Equals("ImportProtokoll.txt") || filename.Equals("ConfigIDReplacement.xml"))
            {
                return C_IMPORT_FILE;
            }
			
			// This test runs before the switch because ".cod" has no case below. For example
			// "PDMX.cod" becomes CONTROL_FILE, but "other.cod" becomes USER_FILE.
			if (IsSxaTaLogicFile(filename))
            {
                return C_CONTROL_FILE;
            }

			if (Path.HasExtension(filename)) {
                extension = Path.GetExtension(filename);
                extension = extension.ToUpper();
            }

            if (!String.IsNullOrEmpty(extension)) {
                try {
                    switch (extension) {
                        case (FILE_EXTENSION_CPR):
                        case (FILE_EXTENSION_SO):
                        case (FILE_EXTENSION_ALC):
                        case (FILE_EXTENSION_TLX):
                        case (FILE_EXTENSION_CPX):
                        case (FILE_EXTENSION_SCX):
                        case (FILE_EXTENSION_TDX):
                        case (FILE_EXTENSION_VCX):
                        case (FILE_EXTENSION_SCY):
                        case (FILE_EXTENSION_PWC):
                        case (FILE_EXTENSION_APW):
                        case (FILE_EXTENSION_PD1):
                        case (FILE_EXTENSION_PD2):
                        case (FILE_EXTENSION_PCV):
                        case (FILE_EXTENSION_PW1):
                        case (FILE_EXTENSION_SDF):
                        case (FILE_EXTENSION_EXE):
                        case (FILE_EXTENSION_VAG):
                        case (FILE_EXTENSION_VSG):
                            attachmentType = C_CONTROL_FILE;
                            break;
                        // "Plan_history.xml" gives CONTROL_HISTORY_FILE and "plan.vd.xml" gives
                        // CONTROL_FILE. Any other XML file keeps USER_FILE.
                        case (FILE_EXTENSION_XML): // explore, which xml-file that is
                            String upperedFilenameWithoutExtension = Path.GetFileNameWithoutExtension(filename).ToUpper();
                            if (upperedFilenameWithoutExtension.EndsWith("_HISTORY")) {
                                attachmentType = C_CONTROL_HISTORY_FILE;
                            }
                            else if (upperedFilenameWithoutExtension.EndsWith(".VD")) {
                                attachmentType = C_CONTROL_FILE;
                            }
                            break;
                        case (FILE_EXTENSION_QEL):
                        case (FILE_EXTENSION_MOD):
                        case (FILE_EXTENSION_TLP):
                        case (FILE_EXTENSION_C):
                            attachmentType = C_TL_FILE;
                            break;
                        case (FILE_EXTENSION_SIP):
                        case (FILE_EXTENSION_SVB):
                        case (FILE_EXTENSION_SIX):
                            attachmentType = C_P2_FILE;
                            break;
                        case (FILE_EXTENSION_CFG):
                            attachmentType = C_DOKUTOOL_CFGFILE;
                            break;
                        case (FILE_EXTENSION_MDK):
                            attachmentType = C_DOKUTOOL_MDKFILE;
                            break;
                        case (FILE_EXTENSION_EMF):
                            attachmentType = C_P2_LP_BITMAP;
                            break;
                        case (FILE_EXTENSION_ICFP):
                            attachmentType = C_INTERNAL_CONTROL_HELPER_FILE;
                            break;
                        default: break;
                    }
                }
                catch {
                    // Any exception inside the switch falls back to the user-file category.
                    attachmentType = C_USER_FILE;
                }
            }

            return attachmentType;
        }

        /// <summary>
        /// Both parts must match, ignoring case: the name without its extension must be one of the
        /// five listed names, and the extension must be ".cod". For example "SL.COD" is true and
        /// "sl.txt" is false. A new list is built on every call.
        /// </summary>
        private static bool IsSxaTaLogicFile(String filename)
        {           
            return new List<string> {FILE_NAME_SX_ADVANCED_TA_LOGIC_PDM, FILE_NAME_SX_ADVANCED_TA_LOGIC_OML, FILE_NAME_SX_ADVANCED_TA_LOGIC_SL, FILE_NAME_SX_ADVANCED_TA_LOGIC_VSPLUS, FILE_NAME_SX_ADVANCED_TA_LOGIC_TALIB}.Any(sxFilename => sxFilename.Equals(Path.GetFileNameWithoutExtension(filename), StringComparison.InvariantCultureIgnoreCase)) && FILE_EXTENSION_SX_ADVANCED_TA_LOGIC.Equals(Path.GetExtension(filename), StringComparison.InvariantCultureIgnoreCase);
        }
        /// <summary>
        /// string.Compare is case-sensitive, so "user_file" does not count. A null argument
        /// compares unequal and returns false.
        /// </summary>
        public static bool IsUserCreatedAttachment(String sFileType) {
            return string.Compare(C_USER_FILE, sFileType) == 0;
        }

        /// <summary>
        /// Every value that is not exactly USER_FILE counts as system-created, including null and
        /// unknown strings.
        /// </summary>
        public static bool IsSystemCreatedAttachment(String sFileType) {
            return !IsUserCreatedAttachment(sFileType);
        }

        /// <summary>
        /// TL files count as control attachments here, as well as the two control categories.
        /// </summary>
        public static bool IsControlAttachment(String sFileType) {
            return string.Compare(C_CONTROL_FILE, sFileType) == 0 ||
                   string.Compare(C_CONTROL_HISTORY_FILE, sFileType) == 0 ||
                   string.Compare(C_TL_FILE, sFileType) == 0;
        }

        public static bool IsTlAttachment(String sFileType) {
            return string.Compare(C_TL_FILE, sFileType) == 0;
        }

        /// <summary>
        /// Both character sets are fetched once, when the type is initialized, and shared by all
        /// calls.
        /// </summary>
        private static char[] _gInvalidFileChars = Path.GetInvalidFileNameChars();
    
        private static char[] _gInvalidPathChars = Path.GetInvalidPathChars();

        /// <summary>
        /// Returns true when no character is in either invalid set. An empty string returns true. A
        /// null argument throws inside the try and returns false.
        /// </summary>
        public static bool CheckFileName(String sFilename) {
            bool isUselessFileType = true;

            try {
                // The outer loop stops at the first invalid character, and the path set is only
                // searched when the file set had no match.
                for (int i = 0; i < sFilename.Length; i++) {
                    foreach (char c in _gInvalidFileChars) {
                        if (sFilename[i] == c) {
                            isUselessFileType = false;
                            break;
                        }
                    }
                    if (isUselessFileType) {
                        foreach (char c in _gInvalidPathChars) {
                            if (sFilename[i] == c) {
                                isUselessFileType = false;
                                break;
                            }
                        }
                    }
                    if (!isUselessFileType) {
                        break;
                    }
                }
            }
            catch { isUselessFileType = false; }
            return isUselessFileType;
        }

        /// <summary>
        /// Returns 0 for a missing file, an unusable path or any other exception, so 0 cannot tell
        /// an empty file from a failure.
        /// </summary>
        public static long GetFileSize(String sFilename) {
            long fileSize = 0;
            try {
                FileInfo fileInfo = new FileInfo(sFilename);
                fileSize = fileInfo.Length;
            }
            catch { }
            return fileSize;
        }

        /// <summary>
        /// Integer division truncates toward zero, and anything below 1024 bytes, including 0,
        /// shows as "1 KB". For example 1536 gives "1 KB" and 5000000 gives "4 MB".
        /// </summary>
        public static String GetFileSizeFormatted(long filesize) {
            if (filesize < 1024) {
                return "1 KB";
            }
            else if (filesize < 1048576) {
                return (filesize / 1024) + " KB";
            }
            else if (filesize < 1073741824) {
                return (filesize / 1048576) + " MB";
            }
            else {
                return (filesize / 1073741824) + " GB";
            }
        }

        /// <summary>
        ///  Compare the MD5 checksum between the attachment and the file
        /// </summary>
        /// <param name="attachmentData">The data of the attachment</param>
        /// <param name="sFilename">The full path of the file to compare with</param>
        /// <returns></returns>
        public static bool CompareMd5Checksum(byte[] attachmentData, String sFilename) {
            // The result stays false if the file is missing, if attachmentData is null, or if
            // reading or hashing throws.
            bool equal = false;
            try {
                if (File.Exists(sFilename)) {
                    String attachmentDataChecksum = String.Empty; 
					String fileChecksum = String.Empty;

                    if (File.Exists(sFilename)) {
						using (FileStream fileStream = File.OpenRead(sFilename)) {
						// Both hashes are Base64 encoded and compared as strings. Equal strings
						// mean equal MD5 digests.
						fileChecksum = Convert.ToBase64String(MD5.Create().ComputeHash(fileStream));
                        }

                        if (attachmentData != null) {
							attachmentDataChecksum = Convert.ToBase64String(MD5.Create().ComputeHash(attachmentData));
                        }

                        // An empty byte array still has a non-empty MD5 hash, so it is compared
                        // like any other content.
                        equal = !String.IsNullOrEmpty(attachmentDataChecksum) && !String.IsNullOrEmpty(fileChecksum) && attachmentDataChecksum.Equals(fileChecksum);
                    }
                }
            }
            catch {}
            return equal;
        }

        public bool IsMdkAttachment() {
            // This is an ordinal, case-sensitive string comparison with the DOKUTOOL_MDKFILE
            // category.
            return FiletypeName == C_DOKUTOOL_MDKFILE;
        }

        /// <summary>
        /// Creates a new Attachment from specified file
        /// </summary>
        /// <param name="source">file where the content is taken from</param>
        /// <param name="parent">parent configuration element, to set source update reference</param>
        /// <param name="name">name of the new attachment</param>
        public static Attachment Create(FileInfo source, GerConfigElement parent, String name)
        {
            // source and parent must not be null. Reading source.Length throws if the file does
            // not exist.
            Attachment attachment = new Attachment();
            // initialize runs before the properties are set, so these values replace any defaults
            // it sets.
            attachment.initialize();
            attachment.Filesize = source.Length;
            attachment.Name = name;
            attachment.Load(source.FullName);
            // The reference to the parent element is set last, after the content has been loaded.
            attachment.pRef = parent.CreateGerConfigElementReference();
            return attachment;
        }

    }

    #endregion

}
