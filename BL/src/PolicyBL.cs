/*
 * Maps policy payment modes to their length in months and to three-letter codes, with a fallback
 * for unlisted modes.
 */
using Common.com.BrateNix.Lic.V1;

namespace BL
{
    public class PolicyBL
    {
        /// <summary>
        /// Returns the months per payment period, for example 3 for Quarterly; any unlisted mode
        /// gives 0.
        /// </summary>
        public static int ModeToInt(PolicyMode mode)
        {
            switch (mode)
            {
                case PolicyMode.Half_Yearly:
                    return 6;
                case PolicyMode.Monthly:
                    return 1;
                case PolicyMode.Quarterly:
                    return 3;
                case PolicyMode.Yearly:
                    return 12;
                default:
                    return 0;
            }
        }

        public static string ModeToSmall(PolicyMode mode)
        {
            switch (mode)
            {
                case PolicyMode.Half_Yearly:
                    return "HLY";
                case PolicyMode.Monthly:
                    return "MLY";
                case PolicyMode.Quarterly:
                    return "QLY";
                case PolicyMode.Yearly:
                    return "YLY";
                // Unlisted modes get SGL, which pairs with the 0-month result of ModeToInt.
                default:
                    return "SGL";
            }
        }
    }
}
