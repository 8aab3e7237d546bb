using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    public class EngineServicesTests
    {
        private const string ProviderPath = "/CaltaTor/TorroVio/CodeGenerator/Service/ErrorMessageService/ErrorMessageProvider";

        [Fact]
        public void ErrorMessageIsLookedUpByKeyWithPlaceholdersFilled()
        {
            Isolated.Run(() =>
            {
                if (AddinTree.BuildItems<IErrorMessageProvider>(ProviderPath, null, false).Count == 0)
                {
                    AddinTree.LoadAddins(new List<string> { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AddIns", "CodeGeneratorEngine.addin") }, new List<string>());
                }
                IErrorMessageProvider provider = AddinTree.BuildItem<IErrorMessageProvider>(ProviderPath, null, true);
                string id = provider.GetErrorId("ClockSourceandValue");
                Assert.Equal(id + ":fIH can be used only when its frequency is 48/64 MHz (HOCO).",
                    provider.GetErrorMessage("ClockSourceandValue", new[] { "fIH", "48/64", "HOCO" }, true));
                Assert.Null(provider.GetErrorId("NoSuchKey"));
            });
        }

        [Fact]
        public void ListAndDatePickerAreRestoredFromSavedDataOfAShorterListOrWithoutTheirEntry()
        {
            CheckedListBox saved = new CheckedListBox();
            saved.Items.AddRange(new object[] { "a", "b" });
            saved.SetItemChecked(0, true);
            SerializableData data = GuiSerializeService.GetSettingData(saved);

            CheckedListBox list = new CheckedListBox();
            list.Items.AddRange(new object[] { "a", "b", "c" });
            GuiSerializeService.SetSettingData(list, data);
            GuiSerializeService.SetSettingData(list, new SerializableData());
            Assert.Equal(new[] { true, false, false }, Enumerable.Range(0, 3).Select(list.GetItemChecked));

            DateTimePicker picker = new DateTimePicker { Value = new DateTime(2020, 1, 2) };
            GuiSerializeService.SetSettingData(picker, new SerializableData());
            Assert.Equal(new DateTime(2020, 1, 2), picker.Value);
        }
    }
}
