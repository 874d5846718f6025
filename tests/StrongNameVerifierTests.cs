namespace StrongNameCheck.Tests
{
    public class StrongNameVerifierTests
    {
        /// <summary>
        /// The test build is not signed, so its public-key token is empty and the comparison with
        /// the expected token runs past its end. Under Mono this goes through VerifyLegacy, on
        /// .NET 10 through the hosting-API path.
        /// </summary>
        [Xunit.Fact]
        public void VerifyAssemblyRefusesTheUnsignedBuild()
        {
            System.Exception refusal = Xunit.Assert.ThrowsAny<System.Exception>(() => StrongNameCheck.StrongNameVerifier.VerifyAssembly());

            Xunit.Assert.Equal(
                "Strong name validation for the assembly 'StrongNameCheck.Tests'  failed. Assembly not strong-named or is tampered. Index was outside the bounds of the array.",
                refusal.Message);
        }
    }
}
