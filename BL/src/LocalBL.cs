/*
 * Passes a sync request straight through to the data-access layer.
 */
using DA;

namespace BL
{
    public class LocalBL
    {
        public static void Sync()
        {
            LocalDA.Sync();
        }
    }
}
