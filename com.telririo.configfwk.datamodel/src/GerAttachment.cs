/*
 * GerAttachment is a config element that carries a file's bytes in AttachmentData together with
 * file metadata (name, type, size, creator, folder, dates and validity range); each setter reports
 * through change. Load reads a file into memory in BLOCKSIZE chunks and falls back to a temporary
 * copy when the file cannot be opened directly. It optionally gzip-compresses the bytes and
 * enforces the size limits; Load(byte[]) takes bytes directly. Save writes the bytes back,
 * decompressing when asked or when FiletypeName is "RTF", then stamps the file's times from the
 * stored dates. AsByteArray and DeserializeContentAs return the content through the same private
 * gzip helpers, and CreateCoreIndexData exposes the metadata for indexing.
 */
namespace com.telririo.configfwk.datamodel {
    using System.Xml.Serialization;
    using System;
    using Telririo.Common.Logging;
    using System.IO;

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
    [ParentTargetType( ElementTypeName = "GerConfigElement" )]
    public class GerAttachment : GerConfigElement {
        
        /// <summary>
        /// Holds the bytes as stored, which are gzip data when loaded with compression or as an RTF
        /// file.
        /// </summary>
        private byte[] attachmentDataField = new byte[0];
               
        private System.DateTime fileChangeDateField;
        
        private bool fileChangeDateFieldSpecified;
        
        private System.DateTime fileCreationDateField;
        
        private bool fileCreationDateFieldSpecified;
        
        private string filenameField;
        
        private string filetypeNameField;
        
        /// <summary>
        /// Both Load overloads set this to the length of the stored bytes, which after compression
        /// is the compressed length, not the file's length on disk.
        /// </summary>
        private long filesizeField;        
                        
        private string creationUserField;
        
        private string foldernameField;
        
        private System.DateTime validityFromField;
        
        private bool validityFromFieldSpecified;
        
        private System.DateTime validityToField;
        
        private bool validityToFieldSpecified;
        
        /// <summary>
        /// Chunk size in bytes for the read and write loops and the decompression buffer.
        /// </summary>
        [field: NonSerializedAttribute()]
        private const int BLOCKSIZE = 524258;

        [field: NonSerializedAttribute()]
        private const int MAX_SIZE_MB = 10;

        /// <summary>
        /// 10 * 1024 * 1024 = 10,485,760 bytes: the most AttachmentData may hold after Load, and
        /// one fifth of the largest file Load will read at all.
        /// </summary>
        [field: NonSerializedAttribute()]
        public const int MAX_ATTACHMENT_SIZE = MAX_SIZE_MB * 1024 * 1024;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime FileChangeDate {
            get {
                return this.fileChangeDateField;
            }
            set {
                object oldValue = this.fileChangeDateField;
                this.fileChangeDateField = value;
                change( "FileChangeDate", oldValue, value );
            }
        }
        
        /// <summary>
        /// The Specified flags follow the XmlSerializer convention: a bool property named
        /// XSpecified decides whether X is written and is set when X is read, which is why these
        /// flags carry XmlIgnore themselves.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FileChangeDateSpecified {
            get {
                return this.fileChangeDateFieldSpecified;
            }
            set {
                object oldValue = this.fileChangeDateFieldSpecified;
                this.fileChangeDateFieldSpecified = value;
                change( "FileChangeDateSpecified", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime FileCreationDate {
            get {
                return this.fileCreationDateField;
            }
            set {
                object oldValue = this.fileCreationDateField;
                this.fileCreationDateField = value;
                change( "FileCreationDate", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FileCreationDateSpecified {
            get {
                return this.fileCreationDateFieldSpecified;
            }
            set {
                object oldValue = this.fileCreationDateFieldSpecified;
                this.fileCreationDateFieldSpecified = value;
                change( "FileCreationDateSpecified", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Filename {
            get {
                return this.filenameField;
            }
            set {
                object oldValue = this.filenameField;
                this.filenameField = value;
                change( "Filename", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FiletypeName {
            get {
                return this.filetypeNameField;
            }
            set {
                object oldValue = this.filetypeNameField;
                this.filetypeNameField = value;
                change( "FiletypeName", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Filesize {
            get {
                return this.filesizeField;
            }
            set {
                object oldValue = this.filesizeField;
                this.filesizeField = value;
                change( "Filesize", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CreationUser {
            get {
                return this.creationUserField;
            }
            set {
                object oldValue = this.creationUserField;
                this.creationUserField = value;
                change( "CreationUser", oldValue, value );
            }
        }
        
        /// <summary>
        /// Written as base64 text in XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] AttachmentData {
            get {
                // The getter never returns null: a null field, possible after assigning null, is
                // replaced with an empty array and reported as a change.
                if ( this.attachmentDataField == null ) {
                    this.attachmentDataField = new byte[0];
                    change( "AttachmentData", null, this.attachmentDataField );
                }
                return this.attachmentDataField;
            }
            set {
                object oldValue = this.attachmentDataField;
                this.attachmentDataField = value;
                change( "AttachmentData", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Foldername {
            get {
                return this.foldernameField;
            }
            set {
                object oldValue = this.foldernameField;
                this.foldernameField = value;
                change( "Foldername", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime ValidityFrom {
            get {
                return this.validityFromField;
            }
            set {
                object oldValue = this.validityFromField;
                this.validityFromField = value;
                change( "ValidityFrom", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValidityFromSpecified {
            get {
                return this.validityFromFieldSpecified;
            }
            set {
                object oldValue = this.validityFromFieldSpecified;
                this.validityFromFieldSpecified = value;
                change( "ValidityFromSpecified", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime ValidityTo {
            get {
                return this.validityToField;
            }
            set {
                object oldValue = this.validityToField;
                this.validityToField = value;
                change( "ValidityTo", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValidityToSpecified {
            get {
                return this.validityToFieldSpecified;
            }
            set {
                object oldValue = this.validityToFieldSpecified;
                this.validityToFieldSpecified = value;
                change( "ValidityToSpecified", oldValue, value );
            }
        }

        /// <summary>
        /// A non-null pRef argument is swapped for the source's own pRef before the base copy, so
        /// the caller's value itself is never passed on; only whether it was null matters.
        /// </summary>
        public static void FastCopy( GerAttachment source, GerAttachment target, GerConfigElementReference pRef ) {
            if ( pRef != null ) {
                pRef = source.pRef;
            }
            GerConfigElement.FastCopy( source, target, pRef );

            target.FileChangeDate = source.FileChangeDate;
            target.FileChangeDateSpecified = source.FileChangeDateSpecified;
            target.FileCreationDate = source.FileCreationDate;
            target.FileCreationDateSpecified = source.FileCreationDateSpecified;
            target.Filename = source.Filename;
            target.FiletypeName = source.FiletypeName;
            target.Filesize = source.Filesize;
            target.CreationUser = source.CreationUser;
            // The array is assigned, not cloned, so source and target share the same byte array
            // instance.
            target.AttachmentData = source.AttachmentData;
            target.Foldername = source.Foldername;
            target.ValidityFrom = source.ValidityFrom;
            target.ValidityFromSpecified = source.ValidityFromSpecified;
            target.ValidityTo = source.ValidityTo;
            target.ValidityToSpecified = source.ValidityToSpecified;
            // Since pRef now equals source.pRef, this clones the source's reference whenever the
            // caller passed non-null and the source has one.
            if ( pRef != null && source.pRef != null ) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override System.Object FastCopy() {
            GerAttachment new_var = new GerAttachment();
            FastCopy( this, new_var, base.pRef );
            return new_var;
        }

        public override System.Object FastCopy( GerConfigElementReference pRef ) {
            GerAttachment new_var = new GerAttachment();
            FastCopy( this, new_var, pRef );
            return new_var;
        }

        public bool Save( string filepath, out string errorMessage ) {
            return Save( filepath, out errorMessage, false );
        }

        /// <summary>
        /// Returns true only when the bytes written equal the file's final length. A failed check
        /// leaves errorMessage empty, and an exception puts its message there.
        /// </summary>
        public bool Save( string filepath, out String errorMessage, bool compressedData ) {
            errorMessage = "";

            // Fails for an empty path or an existing read-only target without setting
            // errorMessage.
            if ( !InputIsValid( filepath ) ) {

                return false;
            }

            try {
                bool ret = false;
                // FileMode.Create truncates an existing file, so the target is replaced, never
                // appended to.
                using ( FileStream strFile = new FileStream( filepath, FileMode.Create, FileAccess.Write ) ) {
                    byte[] value = AttachmentData;
                    // RTF attachments are decompressed even when compressedData is false, matching
                    // Load, which compresses RTF files unconditionally.
                    if ( compressedData || ( FiletypeName != null && FiletypeName.Equals( "RTF" ) ) ) {
                        try {
                            value = Decompress( AttachmentData );
                        }
                        catch ( InvalidDataException ) {
                            value = AttachmentData;
                        }
                    }
                    using ( MemoryStream memFile = new MemoryStream( value ) ) {
                        // Copies in BLOCKSIZE chunks; Read returns 0 only at the end of the memory
                        // stream.
                        byte[] data = new byte[BLOCKSIZE];
                        data.Initialize();

                        int read = 0;
                        long readok = 0;

                        read = memFile.Read( data, 0, BLOCKSIZE );
                        while ( read > 0 ) {
                            readok += read;
                            strFile.Write( data, 0, read );
                            read = memFile.Read( data, 0, BLOCKSIZE );
                        }

                        strFile.Flush();

                        // The file started empty under FileMode.Create, so comparing its flushed
                        // length with the bytes copied detects an incomplete write.
                        ret = strFile.Length == readok;
                    }
                }
                // Runs after the using block has closed the file and only when no exception was
                // thrown; it also runs when ret is false.
                SetDatesForLocalFile( filepath );
                return ret;

            }
            catch ( Exception e ) {

                errorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Only the compressedData argument decides decompression here, and unlike Save an RTF
        /// FiletypeName has no effect. Content that is not gzip data falls back to the stored
        /// bytes.
        /// </summary>
        public byte[] AsByteArray( bool compressedData ) {

            byte[] result;
            if ( compressedData ) {

                try {
                    result = Decompress( AttachmentData );
                }
                catch ( InvalidDataException ) {
                    result = AttachmentData;
                }
            }
            else {
                return AttachmentData;
            }

            return result;
        }

        private bool InputIsValid( string filepath ) {

            if ( AttachmentData == null ) {

                return false;
            }

            if ( string.IsNullOrEmpty( filepath ) ) {

                return false;
            }

            // An existing read-only file is rejected; a missing file passes because Save creates
            // it.
            if ( File.Exists( filepath ) && ( File.GetAttributes( filepath ) & FileAttributes.ReadOnly ) == FileAttributes.ReadOnly ) {

                return false;
            }

            return true;
        }

        public bool Save(string filepath)
        {
            string errorMessage = "";
            return Save(filepath, out errorMessage);
        }

        public bool Load( string filepath, out String errorMessage ) {
            return Load( filepath, out errorMessage, false );
        }

        /// <summary>
        /// Takes the bytes as given, without compression and without changing Filename, and both
        /// dates become the current local time. A null array makes fileData.Length throw, which the
        /// catch turns into false. For example, exactly 10,485,760 bytes is accepted and one byte
        /// more is rejected.
        /// </summary>
        public bool Load( byte[] fileData ) {
            try {
                if ( fileData.Length > MAX_ATTACHMENT_SIZE ) {
                    return false;
                }
                this.AttachmentData = fileData;
                this.Filesize = AttachmentData.Length;
                this.FileCreationDate = System.DateTime.Now;
                this.FileCreationDateSpecified = true;

                this.FileChangeDate = System.DateTime.Now;
                this.FileChangeDateSpecified = true;
                return true;
            }
            catch ( Exception ) {
                return false;
            }
        }

        /// <summary>
        /// Cheap checks come first (empty path, missing file, raw size) before any stream is
        /// opened.
        /// </summary>
        public bool Load( string filepath, out String errorMessage, bool compressedData ) {

            errorMessage = "";
            if ( string.IsNullOrEmpty( filepath ) ) {
                errorMessage = string.Format( NlsTranslate( "file_path_invalid" ), filepath );
                return false;
            }

            FileInfo fi = new FileInfo( filepath );
            if ( !fi.Exists ) {
                errorMessage = string.Format( NlsTranslate( "file_path_not_found" ), filepath );
                return false;
            }

            // RTF files are always stored compressed. The raw-size limit is skipped for compressed
            // input because the limit then applies to the compressed result, checked in
            // ReadFileFromStream.
            compressedData = compressedData || ( FiletypeName != null && FiletypeName == "RTF" );
            if ( !compressedData && fi.Length > MAX_ATTACHMENT_SIZE ) {
                errorMessage = string.Format( NlsTranslate( "max_filesize_exceeded" ), filepath, MAX_SIZE_MB );
                return false;
            }

            string fileCopy = "";
            try {
                // If the file cannot be opened with FileShare.Read, for example because another
                // process holds it open for writing, it is copied to a temp file and the copy is
                // read instead.
                FileStream fs = TryOpenFile( filepath );
                if (fs == null) {
                    // GetTempFileName creates an empty file and returns its name, which is why
                    // TryOpenFileAsCopy deletes it before copying.
                    fileCopy = System.IO.Path.GetTempFileName();
                    fs = TryOpenFileAsCopy( filepath, fileCopy );
                }

                if (fs == null) {
                    errorMessage = string.Format( NlsTranslate( "error_reading_file" ), filepath, "" );
                    return false;
                } else {
                    return ReadFileFromStream( ref errorMessage, compressedData, fs, fileCopy, fi );
                }
            }
            catch ( Exception e ) {

                errorMessage = string.Format( NlsTranslate( "error_reading_file" ), filepath, e.Message );
                // Removes the temp copy when an exception occurs, for example while copying or
                // reading.
                if (fileCopy != "" && File.Exists(fileCopy)) {
                    File.Delete(fileCopy);
                }
                return false;
            }
        }

        private FileStream TryOpenFile(string filepath) {
            try {
                // Any failure, including a missing file or a sharing conflict, is reported as null
                // rather than thrown.
                return new FileStream(filepath, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch {
                return null;
            }
        }

        private FileStream TryOpenFileAsCopy(string filepath, string targetCopyFilename) {
            // File.Copy without overwrite throws when the destination exists, so the empty file
            // made by GetTempFileName is deleted first; exceptions from Delete or Copy reach
            // Load's catch.
            File.Delete(targetCopyFilename);
            File.Copy(filepath, targetCopyFilename);
            
            if (targetCopyFilename != "" && File.Exists(targetCopyFilename)) {
                return new FileStream(targetCopyFilename, FileMode.Open, FileAccess.Read, FileShare.Read);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Reads fs to its end and deletes copyFile when one was used. It then compresses if asked
        /// and stores the result with the name and times taken from fi.
        /// </summary>
        private bool ReadFileFromStream( ref string errorMessage, bool compressedData, FileStream fs, string copyFile, FileInfo fi) {
            using ( MemoryStream memData = new MemoryStream() ) {

                byte[] data = new byte[BLOCKSIZE];
                data.Initialize();

                int read = 0;
                long readok = 0;
                long length = fs.Length;

                // Files over 5 * 10,485,760 = 52,428,800 bytes are refused before reading, even
                // when compression might shrink them. For example, a 30 MB RTF that compresses to
                // 4 MB loads, but a 60 MB one does not.
                if ( length > MAX_ATTACHMENT_SIZE * 5 ) {



                    errorMessage = string.Format( NlsTranslate( "max_filesize_exceeded" ), fi.FullName, MAX_SIZE_MB );
                    return false;
                }

                read = fs.Read( data, 0, BLOCKSIZE );
                while ( read > 0 ) {
                    readok += read;
                    memData.Write( data, 0, read );
                    read = fs.Read( data, 0, BLOCKSIZE );
                }
                // ToArray below still works on a closed MemoryStream.
                memData.Close();
                fs.Close();
                if (copyFile != "" && File.Exists(copyFile)) {
                    File.Delete(copyFile);
                }

                // length was taken before reading, so a file that changed size in the meantime
                // gives a mismatch and an error.
                if ( readok == length ) {
                    byte[] attachmentData = memData.ToArray();
                    if ( compressedData ) {
                        attachmentData = Compress( attachmentData );
                    }
                    // The limit applies to what is stored: the compressed bytes for compressed
                    // input, the raw bytes otherwise.
                    if ( attachmentData.Length > MAX_ATTACHMENT_SIZE ) {
                        errorMessage = string.Format( NlsTranslate( "max_filesize_exceeded" ), fi.FullName, MAX_SIZE_MB );
                        return false;
                    }
                    this.AttachmentData = attachmentData;
                    this.Filesize = AttachmentData.Length;
                    this.Filename = fi.Name;
                    // Creation and change dates come from the file system, whereas Load(byte[])
                    // uses the current time.
                    this.FileCreationDate = fi.CreationTime;
                    this.FileCreationDateSpecified = true;

                    this.FileChangeDate = fi.LastWriteTime;
                    this.FileChangeDateSpecified = true;
                    return true;

                }
                else {

                    errorMessage = string.Format( NlsTranslate( "error_reading_file" ), fi.FullName, "" );
                    return false;
                }
            }
        }

        public bool Load( string filepath ) {
            string errorMessage = "";
            return Load( filepath, out errorMessage );
        }

        /// <summary>
        /// Null stays null and an empty array stays empty with no gzip framing; Decompress handles
        /// the same two cases the same way.
        /// </summary>
        private byte[] Compress( byte[] bytes ) {
            if ( bytes == null ) {
                return null;
            }

            if ( bytes.Length == 0 ) {
                return new byte[0];
            }

            using ( MemoryStream memory = new MemoryStream() ) {

                // The GZipStream is disposed before ToArray so its remaining data and trailer are
                // written into memory first.
                using ( System.IO.Compression.GZipStream gzip = new System.IO.Compression.GZipStream( memory, System.IO.Compression.CompressionMode.Compress ) ) {
                    gzip.Write( bytes, 0, bytes.Length );
                }
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Throws InvalidDataException when the bytes are not gzip data; Save and AsByteArray catch
        /// it, DeserializeContentAs does not.
        /// </summary>
        private byte[] Decompress( byte[] bytes ) {

            if ( bytes == null ) {
                return null;
            }

            if ( bytes.Length == 0 ) {
                return new byte[0];
            }

            using ( MemoryStream memStream = new MemoryStream( bytes ) ) {

                using ( System.IO.Compression.GZipStream gzip = new System.IO.Compression.GZipStream( memStream, System.IO.Compression.CompressionMode.Decompress ) ) {

                    using ( MemoryStream memUncomp = new MemoryStream() ) {
                        byte[] data = new byte[BLOCKSIZE];
                        int totalRead = gzip.Read( data, 0, BLOCKSIZE );
                        while ( totalRead > 0 ) {
                            memUncomp.Write( data, 0, totalRead );
                            totalRead = gzip.Read( data, 0, BLOCKSIZE );
                        }
                        return memUncomp.ToArray();
                    }
                }
            }
        }
        
        /// <summary>
        /// Reports GerAttachment itself, also for subclasses that do not override this.
        /// </summary>
        protected override Type BaseType {
            get {
                return typeof( GerAttachment );
            }
        }

        /// <summary>
        /// Adds the attachment metadata to the index data built by the base; the bytes themselves
        /// and the Specified flags are not included.
        /// </summary>
        protected override CoreIndexData CreateCoreIndexData() {
            CoreIndexData data = base.CreateCoreIndexData();
            data.CreationUser = this.CreationUser;
            data.Filename = this.Filename;
            data.Filesize = this.Filesize;
            data.FileChangeDate = this.FileChangeDate;
            data.FileCreationDate = this.FileCreationDate;
            data.FiletypeName = this.FiletypeName;
            data.FolderName = this.Foldername;
            data.ValidityFrom = this.ValidityFrom;
            data.ValidityTo = this.ValidityTo;
            return data;
        }

        /// <summary>
        /// Each date falls back to the inherited CreationDate or ChangeDate when its own value is
        /// DateTime.MinValue, the default of an unset DateTime. Failures to set a time are
        /// swallowed, so Save still returns its result. For example, after Load(byte[]) both file
        /// dates are set, so they are used.
        /// </summary>
        private void SetDatesForLocalFile( string pathToLocalFile ) {
            FileInfo fi = new FileInfo( pathToLocalFile );
            if ( fi.Exists ) {
                try {
                    System.DateTime fileCrTi = FileCreationDate;
                    if ( !fileCrTi.Equals( System.DateTime.MinValue ) ) {
                        fi.CreationTime = FileCreationDate;
                    }
                    else {
                        DateTime dbCrTi = CreationDate;
                        if ( !dbCrTi.Equals( System.DateTime.MinValue ) ) {
                            fi.CreationTime = CreationDate;
                        }
                    }
                }
                catch {
                }
                try {
                    System.DateTime fileChTi = FileChangeDate;
                    if ( !fileChTi.Equals( System.DateTime.MinValue ) ) {
                        // The change date is written to both LastWriteTime and LastAccessTime.
                        fi.LastWriteTime = fi.LastAccessTime = fileChTi = FileChangeDate;
                    }
                    else {
                        System.DateTime dbChTi = ChangeDate;
                        if ( !dbChTi.Equals( System.DateTime.MinValue ) ) {
                            fi.LastWriteTime = fi.LastAccessTime = dbChTi = ChangeDate;
                        }
                    }
                }
                catch {

                }
            }
        }

        /// <summary>
        /// Deserializes the content as T. With compressedContent, the stored data is decompressed
        /// first; AttachmentData itself stays as it is.
        /// </summary>
        public T DeserializeContentAs<T>(bool compressedContent = true) {
            // By default the content is treated as gzip data; pass false for content stored
            // uncompressed.
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            byte[] content = this.AttachmentData;
            if (compressedContent) {
                content = Decompress(content);
            }
            using (MemoryStream mem = new MemoryStream(content)) {
                mem.Position = 0;
                return (T)serializer.Deserialize(mem);
            }
        }
    }
}
