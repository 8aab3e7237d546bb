using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// class is used save Interrupt information
    /// </summary>
    class InterruptSaver : IProjectSaver
    {
        #region IProjectSaver Members

        /// <summary>
        /// The save method which is used save interrupt information to configs files
        /// </summary>
        /// <param name="project"></param>
        public void Save(IProject project)
        {
            // Both sections below are optional, so the saved block may hold neither "IntInuse" nor
            // "IntToISR" when the service returns null for them.
            SerializableData interruptData = new SerializableData();
            //store interrupt information in use
            IDictionary<InterruptInformation, string> AllInuseInt = InterruptService.GetAllInuseInttruptInformation(project);
            if (AllInuseInt != null)
            {
                SerializableData IntrputData = new SerializableData();
                // The count is stored beside the entries, so a reader can tell how many
                // "Interrput_" children to expect.
                IntrputData.SetData<int>("InterrputCount", AllInuseInt.Keys.Count);

                foreach (InterruptInformation tempInt in AllInuseInt.Keys)
                {
                    SerializableData inuseData = new SerializableData();
                    inuseData.SetData<string>("InusedAs", AllInuseInt[tempInt]);
                    // Each entry is keyed by interrupt number, so two in-use interrupts with the
                    // same number keep only the last one written.
                    IntrputData.SetData<SerializableData>("Interrput_" + tempInt.InttruptNumber, inuseData);
                }

                interruptData.SetData<SerializableData>("IntInuse", IntrputData);
            }

            //store the interrupt to ISR name in use
            Dictionary<string, string> AllInttrupTToISR = InterruptService.GetAllInttruptToISRInformation(project);
            if (AllInttrupTToISR != null)
            {
                SerializableData intISRdata = new SerializableData();

                // The keys of this map become child names as they stand, so the reader must look
                // them up by the same interrupt strings.
                foreach (string tempInt in AllInttrupTToISR.Keys)
                {
                    SerializableData ISRdata = new SerializableData();
                    ISRdata.SetData<string>("ISRName", AllInttrupTToISR[tempInt]);
                    intISRdata.SetData<SerializableData>(tempInt, ISRdata);
                }

                interruptData.SetData<SerializableData>("IntToISR", intISRdata);
            }

            // This replaces whatever block is already stored under the service's class GUID, so
            // sections left out this time are gone from the saved data.
            project.SetData(InterruptService.ClassGuid, interruptData);
        }

        #endregion
    }

    /// <summary>
    /// class is used free the interrupt meomry
    /// </summary>
    class IntInfoCloser : IProjectCloser
    {
        /// <summary>
        /// The close method which is used to free memory resource
        /// </summary>
        /// <param name="project"></param>
        public void Close(IProject project)
        {
            // This drops the per-project interrupt data when the project closes, so nothing from
            // it is kept past that point.
            InterruptService.RemoveIntInfo(project);
        }
    }
}
