// Stand-in for the SoftKey USB dongle vendor's class: there is no dongle here, so the check always
// answers -92 (no key found).
namespace MyProject
{
    public class SoftKey
    {
        public int CheckKeyByEncstring(ref string keyNumber)
        {
            return -92;
        }
    }
}
