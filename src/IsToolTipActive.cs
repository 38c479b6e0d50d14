/*
 * Holds one process-wide flag, false until Set is called, read and written with no locking.
 */
namespace SMARTONEB
{
    public static class IsToolTipActive
    {
        private static bool value;
        public static void Set(bool isActive)
        {
            value = isActive;
        }

        public static bool Get()
        {
            return value;
        }
    }        
}
