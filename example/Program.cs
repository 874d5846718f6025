namespace StrongNameCheck.Example
{
    /// <summary>
    /// Stands for the application that embeds the self-check: it runs the check first thing and
    /// reports its outcome.
    /// </summary>
    internal static class Program
    {
        private static int Main()
        {
            try
            {
                StrongNameCheck.StrongNameVerifier.VerifyAssembly();
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                return 1;
            }

            System.Console.WriteLine("Strong name verified.");
            return 0;
        }
    }
}
