namespace StrongNameCheck
{
    internal sealed partial class StrongNameVerifier
    {
        /// <summary>
        /// The legacy path, taken under Mono and on runtimes before 4. It runs the same token
        /// comparison and throws the same message as the hosting-API path, but asks
        /// StrongNameSignatureVerificationEx for the signature. Any exception, a missing
        /// mscoree.dll included, ends unverified.
        /// </summary>
        private static void VerifyLegacy(string expectedToken)
        {
            StrongNameVerifier.NativeStrongNameApi.VerifyAssemblyStrongName(expectedToken, VerifyLegacySignature);
        }

        /// <summary>
        /// Verified only when the native call returns true and sets wasVerified.
        /// </summary>
        private static bool VerifyLegacySignature(string location)
        {
            bool wasVerified = false;
            return StrongNameSignatureVerificationEx(location, true, ref wasVerified) && wasVerified;
        }
    }
}
