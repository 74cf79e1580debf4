// Stand-in for the product's licence check (the registration server cannot be had here). It always
// refuses: no code registers the product, and nothing in the program skips this check.
namespace zennoNo.Licence
{
    public static class LicenceCheck
    {
        public static bool Register(string code)
        {
            return false;
        }
    }
}
