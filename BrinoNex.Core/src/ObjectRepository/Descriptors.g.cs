using UiPath.CodedWorkflows.DescriptorIntegration;
using BrinoNex._Implementation._BrinoNex;

namespace BrinoNex.ObjectRepository
{
    public static class Descriptors
    {
        public static class BrinoNex
        {
            static string _reference = "mKN_rdRwlkymIZoh3_71uw/mUpCaWMP8EWb5G4eANGgYA";
            
            public static __Login_Screen Login_Screen { get; private set; } = new __Login_Screen();
        }
    }
}
