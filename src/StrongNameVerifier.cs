/*
 * Checks that the running assembly is strong-named and untampered, and throws an exception
 * otherwise. VerifyAssembly picks a path from the runtime's major version and whether the
 * Mono.Runtime type can be found. It then hands the same base64 token either to
 * VerifyAssemblyStrongName with VerifyViaClrApi, or to VerifyLegacy. VerifyAssemblyStrongName can
 * compare that token with the executing assembly's public-key token, then asks the supplied
 * delegate to verify the file at the assembly's location. VerifyViaClrApi reaches the runtime's
 * strong-name service through three COM hops: meta host, runtime info, then strong-name interface.
 * It uses GUIDs that the nested class's static constructor builds once from pool entries.
 */
using System;

namespace StrongNameCheck
{
    internal sealed partial class StrongNameVerifier
    {
        /// <summary>
        /// The return value and the two flags are marshalled as single bytes to match the native
        /// one-byte BOOLEAN type. Unicode matches the wide-character path argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static extern bool StrongNameSignatureVerificationEx(
            string filePath,
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool forceVerification,
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] ref bool wasVerified);

        /// <summary>
        /// Type.GetType returns null when the type cannot be found, so the inner flag is 1 exactly
        /// when Mono.Runtime is absent. The method's result is whether that flag equals pool entry
        /// 400, so the returned truth value depends on that entry as well as on the lookup.
        /// </summary>
        private static bool IsRunningOnMono()
        {
            return (System.Type.GetType("Mono.Runtime") == null ? 1 : 0) == global::ConstantPool.Get(400);
        }

        /// <summary>
        /// Both branches end in a check that throws on failure, so callers learn of success only by
        /// this method returning normally.
        /// </summary>
        internal static void VerifyAssembly()
        {
            // The expected public-key token, in base64, is passed on unchanged on both paths.
            string expectedToken = "Ms5QXj6gE3Y=";
            // Only a runtime whose major version reaches pool entry 404 can take the COM path. Any
            // lower version falls straight through to VerifyLegacy.
            if (System.Environment.Version.Major >= global::ConstantPool.Get(404))
            {
                // Even on a new enough runtime, the COM path also needs IsRunningOnMono to return
                // false. Otherwise control reaches VerifyLegacy below.
                if (!IsRunningOnMono())
                {
                    StrongNameVerifier.NativeStrongNameApi.VerifyAssemblyStrongName(expectedToken, StrongNameVerifier.NativeStrongNameApi.VerifyViaClrApi);
                    // This early return keeps the legacy check from running a second time after
                    // the COM-based check has already passed.
                    return;
                }
            }

            // Reached when the version test fails or IsRunningOnMono returns true, and given the
            // same token as the COM path.
            VerifyLegacy(expectedToken);
        }

        /// <summary>
        /// Holds the native entry point, the interface identifiers and the COM interface
        /// declarations used by VerifyViaClrApi, along with the shared token-and-file check.
        /// </summary>
        private sealed class NativeStrongNameApi
        {
            /// <summary>
            /// Returns an HRESULT as an int, with zero meaning success. The third argument receives
            /// a raw interface pointer that the caller must wrap and release.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("mscoree.dll", EntryPoint = "CLRCreateInstance")]
            private static extern int CreateInstance(
                ref System.Guid classId,
                ref System.Guid interfaceId,
                ref System.IntPtr instance);

            /// <summary>
            /// The static constructor runs before any static member of this class is first used, so
            /// all five GUIDs are set before VerifyViaClrApi passes them by reference. Each GUID
            /// takes eleven consecutive pool entries, spaced four apart: one uint, two ushorts and
            /// eight bytes. The five GUIDs together use entries 520 through 736.
            /// </summary>
            static NativeStrongNameApi()
            {
                // Entries 520 to 560. This GUID is passed as the class identifier to GetInterface.
                strongNameClassId = new System.Guid(
                    (uint)global::ConstantPool.Get(520),
                    (ushort)global::ConstantPool.Get(524),
                    (ushort)global::ConstantPool.Get(528),
                    (byte)global::ConstantPool.Get(532),
                    (byte)global::ConstantPool.Get(536),
                    (byte)global::ConstantPool.Get(540),
                    (byte)global::ConstantPool.Get(544),
                    (byte)global::ConstantPool.Get(548),
                    (byte)global::ConstantPool.Get(552),
                    (byte)global::ConstantPool.Get(556),
                    (byte)global::ConstantPool.Get(560));

                // Entries 564 to 604. This GUID is passed as the interface identifier to
                // GetInterface.
                strongNameInterfaceId = new System.Guid(
                    (uint)global::ConstantPool.Get(564),
                    (ushort)global::ConstantPool.Get(568),
                    (ushort)global::ConstantPool.Get(572),
                    (byte)global::ConstantPool.Get(576),
                    (byte)global::ConstantPool.Get(580),
                    (byte)global::ConstantPool.Get(584),
                    (byte)global::ConstantPool.Get(588),
                    (byte)global::ConstantPool.Get(592),
                    (byte)global::ConstantPool.Get(596),
                    (byte)global::ConstantPool.Get(600),
                    (byte)global::ConstantPool.Get(604));

                // Entries 608 to 648. This GUID is the class identifier given to CreateInstance.
                metaHostClassId = new System.Guid(
                    (uint)global::ConstantPool.Get(608),
                    (ushort)global::ConstantPool.Get(612),
                    (ushort)global::ConstantPool.Get(616),
                    (byte)global::ConstantPool.Get(620),
                    (byte)global::ConstantPool.Get(624),
                    (byte)global::ConstantPool.Get(628),
                    (byte)global::ConstantPool.Get(632),
                    (byte)global::ConstantPool.Get(636),
                    (byte)global::ConstantPool.Get(640),
                    (byte)global::ConstantPool.Get(644),
                    (byte)global::ConstantPool.Get(648));

                // Entries 652 to 692. This GUID is the interface identifier given to
                // CreateInstance.
                metaHostInterfaceId = new System.Guid(
                    (uint)global::ConstantPool.Get(652),
                    (ushort)global::ConstantPool.Get(656),
                    (ushort)global::ConstantPool.Get(660),
                    (byte)global::ConstantPool.Get(664),
                    (byte)global::ConstantPool.Get(668),
                    (byte)global::ConstantPool.Get(672),
                    (byte)global::ConstantPool.Get(676),
                    (byte)global::ConstantPool.Get(680),
                    (byte)global::ConstantPool.Get(684),
                    (byte)global::ConstantPool.Get(688),
                    (byte)global::ConstantPool.Get(692));

                // Entries 696 to 736. This GUID is the interface identifier requested from
                // GetRuntime.
                runtimeInfoInterfaceId = new System.Guid(
                    (uint)global::ConstantPool.Get(696),
                    (ushort)global::ConstantPool.Get(700),
                    (ushort)global::ConstantPool.Get(704),
                    (byte)global::ConstantPool.Get(708),
                    (byte)global::ConstantPool.Get(712),
                    (byte)global::ConstantPool.Get(716),
                    (byte)global::ConstantPool.Get(720),
                    (byte)global::ConstantPool.Get(724),
                    (byte)global::ConstantPool.Get(728),
                    (byte)global::ConstantPool.Get(732),
                    (byte)global::ConstantPool.Get(736));
            }

            /// <summary>
            /// These are static fields rather than locals because the native calls take them by
            /// ref. They are written only by the static constructor.
            /// </summary>
            private static System.Guid strongNameClassId;
            private static System.Guid strongNameInterfaceId;
            private static System.Guid metaHostClassId;
            private static System.Guid metaHostInterfaceId;
            private static System.Guid runtimeInfoInterfaceId;

            /// <summary>
            /// Throws when verification fails, optionally after comparing the expected token byte
            /// by byte with the current assembly's token. It returns normally only when verified ends
            /// true. verifySignature checks the file: VerifyViaClrApi here, the older native call
            /// on the legacy path.
            /// </summary>
            internal static void VerifyAssemblyStrongName(string expectedToken, System.Func<string, bool> verifySignature)
            {
                // The starting value comes from pool entry 468 and stays in force only if nothing
                // below assigns verified. It matters because the final decision at the end reads
                // verified alone.
                bool verified = (byte)global::ConstantPool.Get(468) != 0;
                // Keeps the caught exception, so that its message can be appended to the final
                // error text.
                System.Exception failure = null;
                try
                {
                    // The token comparison runs only for a non-null argument longer than the
                    // pool threshold. Otherwise the method goes straight to the native check.
                    if (expectedToken != null && expectedToken.Length > global::ConstantPool.Get(472))
                    {
                        // An invalid base64 string makes this throw FormatException. The catch
                        // below records it like any other failure.
                        byte[] expectedKey = System.Convert.FromBase64String(expectedToken);
                        if (expectedKey != null)
                        {
                            // The token is read from the executing assembly's name each time; it
                            // is not cached.
                            byte[] actualKey = System.Reflection.Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
                            // The start index and step come from pool entries 476 and 480. The
                            // loop is bounded by the expected key's length alone, so an actualKey
                            // shorter than that raises IndexOutOfRangeException. That exception is
                            // caught below like a mismatch.
                            for (int index = global::ConstantPool.Get(476); index < expectedKey.Length; index += global::ConstantPool.Get(480))
                            {
                                if (expectedKey[index] != actualKey[index])
                                {
                                    // Throwing here skips the file check, so verified keeps its
                                    // starting value.
                                    throw new System.Exception("Public Key mistmatch");
                                }
                            }
                        }
                    }

                    // Location is an empty string for an assembly loaded from a byte array, and
                    // then no file can be handed to the delegate.
                    string location = System.Reflection.Assembly.GetExecutingAssembly().Location;
                    if (location == null || location.Length == 0)
                    {
                        // With no file path, the outcome is whatever pool entry 484 yields, and
                        // the delegate is never called.
                        verified = (byte)global::ConstantPool.Get(484) != 0;
                    }
                    else
                    {
                        // The delegate's boolean is the verdict. VerifyViaClrApi also returns a
                        // pool-derived value when any COM step fails.
                        verified = verifySignature(location);
                        if (!verified)
                        {
                            // Throwing here, rather than only leaving verified false, gives the
                            // final message a reason to append.
                            throw new System.Exception("Verification via API failed.");
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // Every exception type is caught, including ones thrown from inside the
                    // delegate. None escapes before the check on verified.
                    failure = ex;
                }

                // Only verified decides whether the method throws. A caught exception contributes
                // text but does not on its own cause a throw.
                if (!verified)
                {
                    // The message names the executing assembly so the failing component can be
                    // identified.
                    string message = string.Concat(
                        "Strong name validation for the assembly '",
                        System.Reflection.Assembly.GetExecutingAssembly().GetName().Name,
                        "'  failed. Assembly not strong-named or is tampered. ");
                    if (failure != null)
                    {
                        // Appended only when something in the try block threw.
                        message += failure.Message;
                    }

                    // This is the only exception that leaves the method, so callers always see
                    // this wrapper text rather than the original exception type.
                    throw new System.Exception(message);
                }
            }

            /// <summary>
            /// Each COM step runs only if the previous one returned HRESULT zero and a non-null
            /// pointer. A step that fails leaves the nested ifs and falls to the final return.
            /// Every wrapper that was obtained is released in the finally block, whichever way the
            /// method exits.
            /// </summary>
            internal static bool VerifyViaClrApi(string assemblyPath)
            {
                ICLRMetaHost metaHost = null;
                ICLRRuntimeInfo runtimeInfo = null;
                ICLRStrongName strongName = null;
                try
                {
                    // The pointer is reset before each native call so that a stale value is never
                    // mistaken for a new interface.
                    System.IntPtr pointer = System.IntPtr.Zero;
                    int result = CreateInstance(ref metaHostClassId, ref metaHostInterfaceId, ref pointer);
                    if (result == 0 && pointer != System.IntPtr.Zero)
                    {
                        // GetObjectForIUnknown takes its own reference for the runtime callable
                        // wrapper. The as cast performs QueryInterface with the interface's Guid
                        // attribute.
                        metaHost = System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(pointer) as ICLRMetaHost;
                        // Drops the reference handed back by CreateInstance. The wrapper created
                        // just above keeps the object alive.
                        System.Runtime.InteropServices.Marshal.Release(pointer);

                        // Version.ToString gives the full dotted text, which the next line slices.
                        string version = System.Environment.Version.ToString();
                        // The version passed to GetRuntime is "v" followed by a slice of the
                        // runtime version text. The slice is bounded by a pool offset and the
                        // last position of a pool-given character.
                        version = "v" + version.Substring(global::ConstantPool.Get(488), version.LastIndexOf((char)global::ConstantPool.Get(492)));

                        pointer = System.IntPtr.Zero;
                        // GetRuntime returns the interface pointer through an out parameter,
                        // unlike the other two calls, which use ref.
                        result = metaHost.GetRuntime(version, ref runtimeInfoInterfaceId, out pointer);
                        if (result == 0 && pointer != System.IntPtr.Zero)
                        {
                            runtimeInfo = System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(pointer) as ICLRRuntimeInfo;
                            // Same pattern as above: the wrapper holds its own reference, so the
                            // one returned by GetRuntime is released.
                            System.Runtime.InteropServices.Marshal.Release(pointer);

                            pointer = System.IntPtr.Zero;
                            // Uses the two GUIDs from pool entries 520 to 604 to request the
                            // strong-name interface from the selected runtime.
                            result = runtimeInfo.GetInterface(ref strongNameClassId, ref strongNameInterfaceId, ref pointer);
                            if (result == 0 && pointer != System.IntPtr.Zero)
                            {
                                strongName = System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(pointer) as ICLRStrongName;
                                System.Runtime.InteropServices.Marshal.Release(pointer);

                                // The initial value comes from pool entry 496, and the native call
                                // may overwrite it.
                                byte wasVerified = (byte)global::ConstantPool.Get(496);
                                // The force flag is taken from pool entry 500.
                                result = strongName.VerifySignature(assemblyPath, (byte)global::ConstantPool.Get(500), ref wasVerified);
                                if (result != 0)
                                {
                                    // A non-zero HRESULT means the call itself failed. The result
                                    // then comes from pool entry 512, without looking at
                                    // wasVerified.
                                    return global::ConstantPool.Get(512) != 0;
                                }

                                // wasVerified is compared with pool entry 504, which gives 1 or 0,
                                // and that flag is then compared with pool entry 508. The truth
                                // value therefore depends on both entries, not just on
                                // wasVerified.
                                return (wasVerified == global::ConstantPool.Get(504) ? 1 : 0) == global::ConstantPool.Get(508);
                            }
                        }
                    }
                }
                finally
                {
                    // Releases run in the reverse order of acquisition: the strong-name wrapper
                    // first, then runtime info, then the meta host.
                    if (strongName != null)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(strongName);
                        // Setting the local to null after releasing keeps the finally block from
                        // releasing the same wrapper again if it is ever reorganised.
                        strongName = null;
                    }

                    if (runtimeInfo != null)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(runtimeInfo);
                        runtimeInfo = null;
                    }

                    if (metaHost != null)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(metaHost);
                        metaHost = null;
                    }
                }

                // Reached when any COM step returns a non-zero HRESULT or a null pointer. The
                // result is then taken from pool entry 516.
                return global::ConstantPool.Get(516) != 0;
            }

            /// <summary>
            /// For an IUnknown-based ComImport interface, methods are called by vtable position.
            /// The placeholders keep GetInterface in the seventh slot after the IUnknown methods,
            /// and removing or reordering any of them would call the wrong native method.
            /// </summary>
            [System.Runtime.InteropServices.ComImport]
            [System.Runtime.InteropServices.Guid("BD39D1D2-BA2F-486a-89B0-B4B0CB466891")]
            [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
            private interface ICLRRuntimeInfo
            {
                /// <summary>
                /// PreserveSig on every member makes calls return the raw HRESULT as an int instead
                /// of turning failures into exceptions.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int HostReserved01();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int HostReserved02();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int HostReserved03();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int HostReserved04();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int HostReserved05();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int HostReserved06();

                /// <summary>
                /// Seventh slot, after the six placeholders. The result is checked only against
                /// zero.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int GetInterface(
                    ref System.Guid classId,
                    ref System.Guid interfaceId,
                    ref System.IntPtr instance);

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int HostReserved07();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int HostReserved08();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int HostReserved09();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int HostReserved10();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int HostReserved11();
            }

            /// <summary>
            /// The Guid attribute is the interface identifier that the as cast in VerifyViaClrApi
            /// asks for through QueryInterface.
            /// </summary>
            [System.Runtime.InteropServices.ComImport]
            [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
            [System.Runtime.InteropServices.Guid("D332DB9E-B9B3-4125-8207-A14884F53216")]
            private interface ICLRMetaHost
            {
                /// <summary>
                /// GetRuntime and GetVersionFromFile occupy the first two slots in this order,
                /// and the placeholders below only fill the rest of the layout.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int GetRuntime(
                    string version,
                    ref System.Guid interfaceId,
                    out System.IntPtr instance);

                /// <summary>
                /// Declared so that the placeholders after it keep their slot positions.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int GetVersionFromFile(
                    string filePath,
                    System.Text.StringBuilder buffer,
                    ref uint bufferLength);

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int MetadataReserved01();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int MetadataReserved02();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int MetadataReserved03();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int MetadataReserved04();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int MetadataReserved05();
            }

            /// <summary>
            /// VerifySignature must remain the twenty-first method, after exactly twenty
            /// placeholders, for the call to reach the intended native slot.
            /// </summary>
            [System.Runtime.InteropServices.ComImport]
            [System.Runtime.InteropServices.Guid("9FD93CCF-3280-4391-B3A9-96E1CDE77C8D")]
            [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
            private interface ICLRStrongName
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved01();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved02();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved03();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved04();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved05();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved06();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved07();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved08();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved09();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved10();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved11();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved12();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved13();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved14();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved15();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved16();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved17();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved18();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved19();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved20();

                /// <summary>
                /// Byte parameters stand in for the native one-byte BOOLEAN. wasVerified is written
                /// by the callee and read after a zero HRESULT.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int VerifySignature(
                    string filePath,
                    byte forceVerification,
                    ref byte wasVerified);

                /// <summary>
                /// The placeholders after VerifySignature complete the declared layout, and no call
                /// in VerifyViaClrApi reaches them.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved21();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved22();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved23();

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
                int ValidatorReserved24();
            }
        }
    }
}
