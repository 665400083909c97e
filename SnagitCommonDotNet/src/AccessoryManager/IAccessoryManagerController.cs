/*
 * Callbacks an accessory manager makes with string ids: load menus, cancel output, refresh places,
 * show options.
 */
using System.Security;

namespace AccessoryManager
{
    [SecurityCritical]
    public interface IAccessoryManagerController
    {
        void LoadAccessoryMenu(string id);
        void CancelOutput();
        void RefreshMyPlaces();
        void ShowOptions(string id);
    }
}
