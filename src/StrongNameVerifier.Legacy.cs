namespace StrongNameCheck
{
    internal sealed partial class StrongNameVerifier
    {
        /// <summary>
        /// The legacy twin of NativeStrongNameApi.VerifyAssemblyStrongName, taken under Mono and
        /// on runtimes before 4. It makes the same token comparison and throws the same message,
        /// but asks StrongNameSignatureVerificationEx for the signature. Any exception, a missing
        /// mscoree.dll included, ends unverified.
        /// </summary>
        private static void VerifyLegacy(string keyFile)
        {
            bool verified = false;
            System.Exception failure = null;
            try
            {
                if (keyFile != null && global::StringMeasure.InvokeOn(keyFile) > 0)
                {
                    byte[] expectedKey = global::FileReader.Invoke(keyFile);
                    if (expectedKey != null)
                    {
                        byte[] actualKey = global::ByteSequenceConverter.InvokeOn(global::Base64Decoder.InvokeOn(global::CurrentAssemblyAccess.Invoke()));
                        for (int index = 0; index < expectedKey.Length; index++)
                        {
                            if (expectedKey[index] != actualKey[index])
                            {
                                throw global::ExceptionFactory.Invoke("Public Key mistmatch");
                            }
                        }
                    }
                }

                string location = global::AssemblyNameExtractor.InvokeOn(global::CurrentAssemblyAccess.Invoke());
                if (location == null || global::StringMeasure.InvokeOn(location) == 0)
                {
                    verified = (byte)global::ConstantPool.Get(484) != 0;
                }
                else
                {
                    bool wasVerified = false;
                    verified = StrongNameSignatureVerificationEx(location, true, ref wasVerified) && wasVerified;
                    if (!verified)
                    {
                        throw global::ExceptionFactory.Invoke("Verification via API failed.");
                    }
                }
            }
            catch (System.Exception ex)
            {
                failure = ex;
            }

            if (!verified)
            {
                string message = global::StringConcatenator.Invoke(
                    "Strong name validation for the assembly '",
                    global::FileNameExtractor.InvokeOn(global::Base64Decoder.InvokeOn(global::CurrentAssemblyAccess.Invoke())),
                    "'  failed. Assembly not strong-named or is tampered. ");
                if (failure != null)
                {
                    message = global::StringJoiner.Invoke(message, global::ExceptionMessageReader.InvokeOn(failure));
                }

                throw global::ExceptionFactory.Invoke(message);
            }
        }
    }
}
