// Stand-in for the suite's firearm data library (not the maker's code): the inventory group of
// firearms, from the inventory parameters (null when none is set).
namespace MelvinixDataLib
{
    public static class FirearmsDL
    {
        public static string GetFirearmsInventoryGroup()
        {
            return (string)DbCommands.Scalar(null, "SELECT FirearmsGroup FROM InventoryParameters");
        }
    }
}
