/*
 * Stores pin usage for one category: each pin name maps to a nested SerializableData record
 * holding an "Inuse" flag and a "MacroName". GetMemo and SetMemo copy exactly these two fields per
 * pin, so nothing else in a record is persisted or restored. Pin names compare case-insensitively
 * because SerializableData keys do.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 端子类存储
    /// </summary>
    class PinServiceExCagegoryStorage : IPinServiceExCategoryStorage, IMemoCapable
    {
        // attribute
        private const string Inuse = "Inuse";
        private const string MacroName = "MacroName";
        /// <summary>
        /// Top-level keys are pin names; each value is that pin's record.
        /// </summary>
        SerializableData storage = new SerializableData();

        /// <summary>
        /// 设置端子使用情况
        /// </summary>
        /// <param name="pinname"></param>
        /// <param name="inuse"></param>
        /// <param name="containermacro"></param>
        /// <param name="project"></param>
        public void SetPinInuse(string pinname, bool inuse, string containermacro, IProject project)
        {
            // GetData with a default inserts the new empty record for an unknown pin and returns
            // that same object, so the two writes below land in storage; e.g. a first call for
            // "P1" creates storage["P1"] with Inuse true and the macro name.
            SerializableData data = storage.GetData<SerializableData>(pinname, new SerializableData());

            data.SetData<bool>(PinServiceExCagegoryStorage.Inuse, inuse);
            data.SetData<string>(PinServiceExCagegoryStorage.MacroName, containermacro);        
        }

        /// <summary>
        /// 获取端子使用情况
        /// </summary>
        /// <param name="pinName"></param>
        /// <param name="project"></param>
        /// <returns></returns>
        public bool GetPinInuse(string pinName, IProject project)
        {
            // An unknown pin reads as not in use, and no record is created for it.
            if (!storage.ContainsData(pinName))
            {
                return false;
            }

            // After a restore from XML the flag may be the string "True"; GetData converts it to
            // bool and caches the converted value in the record.
            bool inuse = storage.GetData<SerializableData>(pinName).GetData<bool>(Inuse, false);

            return inuse; 
        }

        /// <summary>
        /// 获取端子存储
        /// </summary>
        /// <returns></returns>
        public SerializableData GetMemo()
        {
            SerializableData data = new SerializableData();
            // Builds a fresh copy instead of returning storage, so callers cannot change the live
            // records through the memo.
            foreach (var item in this.storage.Keys)
            {
                SerializableData cds = this.storage.GetData<SerializableData>(item);
                SerializableData cds2save = new SerializableData();
                // GetData without a default yields false for a missing flag and null for a missing
                // macro name.
                cds2save.SetData<bool>(PinServiceExCagegoryStorage.Inuse, cds.GetData<bool>(PinServiceExCagegoryStorage.Inuse));
                cds2save.SetData<string>(PinServiceExCagegoryStorage.MacroName, cds.GetData<string>(PinServiceExCagegoryStorage.MacroName));
                data.SetData<SerializableData>(item, cds2save);
            }
            return data;
        }

        /// <summary>
        /// 保存端子存储
        /// </summary>
        /// <param name="memo"></param>
        public void SetMemo(SerializableData memo)
        {
            // Records for pins named in the memo are replaced; pins already in storage but absent
            // from the memo stay as they are.
            foreach (var item in memo.Keys)
            {
                SerializableData cds = memo.GetData<SerializableData>(item);
                SerializableData cds2save = new SerializableData();
                cds2save.SetData<bool>(PinServiceExCagegoryStorage.Inuse, cds.GetData<bool>(PinServiceExCagegoryStorage.Inuse));
                cds2save.SetData<string>(PinServiceExCagegoryStorage.MacroName, cds.GetData<string>(PinServiceExCagegoryStorage.MacroName));
                this.storage.SetData<SerializableData>(item, cds2save);
            }
        }
    }
}
