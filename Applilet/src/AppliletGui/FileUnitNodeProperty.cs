/*
 * Feeds a file section's name and in-use status to the property grid. Both getters read the
 * wrapped item on every call, so a grid refresh shows the item's current state without copying
 * anything.
 */
using System.ComponentModel;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{

    /// <summary>
    /// Read-only grid wrapper for a file section; the name and status cannot be edited here.
    /// </summary>
    class FileUnitNodeProperty : AppliletPropertyObjectBase
    {
        private FileUnitItem fileUnitItem;
        private FileUnitNode fileUnitNode;
        /// <summary>
        /// Both references are stored as passed with no null check, so a null item makes the
        /// getters throw when the grid reads them.
        /// </summary>
        public FileUnitNodeProperty(FileUnitNode fileUnitNode, FileUnitItem fileUnitItem)
        {
            this.fileUnitItem = fileUnitItem;
            this.fileUnitNode = fileUnitNode;
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedProperty("Applilet_ItemProperty_FileUnit_Name"
            , Description = "Applilet_ItemProperty_FileUnit_Name_Description"
            , Category = "Applilet_ItemProperty_FileUnit_Name_Category", Order = 2)]
        public string Display
        {
            get { return fileUnitItem.Display; }
        }
        /// <summary>
        /// Because of the Unused default value, the grid shows any other status as a changed value,
        /// in bold.
        /// </summary>
        [ReadOnly(true)]
        [TypeConverter(typeof(InuseConverter))]
        [LocalizedProperty("Applilet_ItemProperty_FileUnit_Inuse"
            , Description = "Applilet_ItemProperty_FileUnit_Inuse_Description"
            , Category = "Applilet_ItemProperty_FileUnit_Inuse_Category", Order = 1)]
        [DefaultValue(FunctionItemInuseStatus.Unused)]
        public FunctionItemInuseStatus Inuse
        {
            get { return fileUnitItem.Inuse; }
        }
    }
}
