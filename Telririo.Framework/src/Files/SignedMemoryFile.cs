/*
 * An in-memory file that also carries signature bytes, with SignatureAvailable true only when
 * those bytes are non-empty.
 */
namespace Telririo.Framework.Files
{
    public class SignedMemoryFile : InMemoryFile
    {
        public byte[] SignatureBytes { get; } = new byte[0];

        public bool SignatureAvailable { get { return SignatureBytes.Length > 0; } }

        public SignedMemoryFile() : this(null, null, null)
        {
        }

        public SignedMemoryFile(string filename, byte[] data, byte[] signatureBytes = null) : base(filename, data)
        {
            // A null signature keeps the empty array, so SignatureAvailable does not throw.
            if (signatureBytes != null)
            {
                SignatureBytes = signatureBytes;
            }
        }
    }
}
