// Stand-in for java.security.KeyStore and javax.crypto's keys as Xamarin.Android binds them: a key
// store kept in memory that Store writes to a stream and Load reads back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Javax.Crypto;
using Javax.Crypto.Spec;

namespace Java.Security
{
    public class KeyStoreException : Exception
    {
        public KeyStoreException(string message) : base(message)
        {
        }
    }

    public class KeyStore : Java.Lang.Object
    {
        /// <summary>
        /// Null until Load is called, as a Java key store is unusable before it is loaded.
        /// </summary>
        Dictionary<string, IEntry> entries;

        public static string DefaultType => "BKS";

        /// <summary>
        /// Any type gives the same store here, unlike Java, which throws KeyStoreException for a
        /// type that no provider supports.
        /// </summary>
        public static KeyStore GetInstance(string type) => new KeyStore();

        Dictionary<string, IEntry> Entries => entries ?? throw new KeyStoreException("Uninitialized keystore");

        /// <summary>
        /// A null stream gives an empty store; otherwise the entries that Store wrote are read back.
        /// </summary>
        public void Load(Stream stream, char[] password)
        {
            var loaded = new Dictionary<string, IEntry>();
            if (stream != null)
            {
                using (var reader = new BinaryReader(stream, Encoding.UTF8, true))
                {
                    for (int count = reader.ReadInt32(); count > 0; count--)
                    {
                        string alias = reader.ReadString();
                        string algorithm = reader.ReadString();
                        byte[] key = reader.ReadBytes(reader.ReadInt32());
                        loaded[alias] = new SecretKeyEntry(new SecretKeySpec(key, algorithm));
                    }
                }
            }
            entries = loaded;
        }

        public void Store(Stream stream, char[] password)
        {
            using (var writer = new BinaryWriter(stream, Encoding.UTF8, true))
            {
                writer.Write(Entries.Count);
                foreach (var entry in Entries)
                {
                    // Only secret-key entries can be written here; another entry type fails this
                    // cast, though Java's stores also hold private-key and certificate entries.
                    ISecretKey key = ((SecretKeyEntry)entry.Value).SecretKey;
                    byte[] encoded = key.GetEncoded();
                    writer.Write(entry.Key);
                    writer.Write(key.Algorithm);
                    writer.Write(encoded.Length);
                    writer.Write(encoded);
                }
            }
        }

        public Java.Util.IEnumeration Aliases() => new Enumeration(new List<string>(Entries.Keys));

        public IEntry GetEntry(string alias, IProtectionParameter protParam) => Entries.TryGetValue(alias, out IEntry entry) ? entry : null;

        public void SetEntry(string alias, IEntry entry, IProtectionParameter protParam) => Entries[alias] = entry;

        public void DeleteEntry(string alias) => Entries.Remove(alias);

        class Enumeration : Java.Lang.Object, Java.Util.IEnumeration
        {
            readonly List<string> aliases;
            int next;

            public Enumeration(List<string> aliases)
            {
                this.aliases = aliases;
            }

            public bool HasMoreElements => next < aliases.Count;

            public Java.Lang.Object NextElement() => new Java.Lang.String(aliases[next++]);
        }

        public interface IEntry
        {
        }

        public interface IProtectionParameter
        {
        }

        public class PasswordProtection : Java.Lang.Object, IProtectionParameter
        {
            public PasswordProtection(char[] password)
            {
            }
        }

        public sealed class SecretKeyEntry : Java.Lang.Object, IEntry
        {
            public SecretKeyEntry(ISecretKey secretKey)
            {
                SecretKey = secretKey;
            }

            public ISecretKey SecretKey { get; }
        }
    }
}

namespace Javax.Crypto
{
    public interface ISecretKey
    {
        string Algorithm { get; }

        string Format { get; }

        byte[] GetEncoded();
    }
}

namespace Javax.Crypto.Spec
{
    /// <summary>
    /// A secret key made from its raw bytes, as Load gives back each stored key.
    /// </summary>
    public class SecretKeySpec : Java.Lang.Object, ISecretKey
    {
        readonly byte[] key;

        /// <summary>
        /// Java's SecretKeySpec copies the key and rejects a null or empty one; this stub keeps the
        /// caller's array unchecked, and GetEncoded returns that same array.
        /// </summary>
        public SecretKeySpec(byte[] key, string algorithm)
        {
            this.key = key;
            Algorithm = algorithm;
        }

        public string Algorithm { get; }

        public string Format => "RAW";

        public byte[] GetEncoded() => key;
    }
}
