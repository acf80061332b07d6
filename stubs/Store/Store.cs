// Stand-in of the app store that the game buys from. It answers unpaid: no purchase or restore
// goes through unless a test's own call has set it paid.
namespace Store
{
    public static class AppStore
    {
        static bool paid;

        /// <summary>For a test only: makes the store answer paid from now on.</summary>
        public static void SetPaidForTest(bool value)
        {
            paid = value;
        }

        public static bool Buy(string productId)
        {
            return paid;
        }

        public static bool Restore(string productId)
        {
            return paid;
        }
    }
}
