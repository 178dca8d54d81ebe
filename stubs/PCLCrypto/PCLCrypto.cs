// Stand-in for PCLCrypto: keyed hashing (HMAC-SHA256) over System.Security.Cryptography.
using System;
using System.Security.Cryptography;

namespace PCLCrypto
{
    public enum MacAlgorithm
    {
        HmacSha256
    }

    public static class WinRTCrypto
    {
        public static IMacAlgorithmProviderFactory MacAlgorithmProvider { get; } = new MacAlgorithmProviderFactory();
    }

    public interface IMacAlgorithmProviderFactory
    {
        IMacAlgorithmProvider OpenAlgorithm(MacAlgorithm algorithm);
    }

    public interface IMacAlgorithmProvider
    {
        CryptographicHash CreateHash(byte[] keyMaterial);
    }

    internal class MacAlgorithmProviderFactory : IMacAlgorithmProviderFactory, IMacAlgorithmProvider
    {
        public IMacAlgorithmProvider OpenAlgorithm(MacAlgorithm algorithm)
        {
            // The algorithm argument is ignored and every hash made is HMAC-SHA256, while
            // PCLCrypto opens the algorithm asked for; with this enum's one value the two agree.
            return this;
        }

        public CryptographicHash CreateHash(byte[] keyMaterial)
        {
            return new CryptographicHash(IncrementalHash.CreateHMAC(HashAlgorithmName.SHA256, keyMaterial));
        }
    }

    /// <summary>Collects the appended data; GetValueAndReset gives the MAC and starts over with the same key.</summary>
    public class CryptographicHash : IDisposable
    {
        private readonly IncrementalHash _hash;

        internal CryptographicHash(IncrementalHash hash)
        {
            _hash = hash;
        }

        public void Append(byte[] data)
        {
            _hash.AppendData(data);
        }

        public byte[] GetValueAndReset()
        {
            return _hash.GetHashAndReset();
        }

        public void Dispose()
        {
            _hash.Dispose();
        }
    }
}
