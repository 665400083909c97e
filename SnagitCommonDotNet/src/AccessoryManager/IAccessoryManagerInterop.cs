// ReSharper disable once CheckNamespace

namespace AccessoryManager
{
    public interface IAccessoryManagerInterop
    {
        void SetController(IAccessoryManagerController controller);
        /// <summary>
        /// The value is a flags enum, so it can carry several kinds at once, for example
        /// ImageAndVideoShareType, which is 1 | 2 = 3.
        /// </summary>
        void SetCurrentShareType(DocumentShareType documentShareType);
        void LoadAccessories(AccessoryList accessories);
        void LoadMyPlaces(AccessoryList myPlaces);        
        void UpdateAccessoryMenu(string accessoryId, AccessoryMenu menuItems);
        void SetOutputAsyncState(bool isAsync);
        /// <summary>
        /// Progress calls take plain values; the progress int has no range enforced at this level.
        /// </summary>
        void StartOutputProgress(bool bIsContinuous, bool bCanCancel);
        void ReportOutputProgress(int progress);
        void FinishOutputProgress();
        void ShowFinishPreset(bool bShow);        
        void SetActiveAccessory(string id);
    }
}
