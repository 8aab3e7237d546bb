/*
 * Saves and restores the state of a ContentCombox in a SerializableData tree. DoGetSettingCore
 * writes the item count, one child node per item, and a record of the current selection.
 * DoSetSettingCore copies those values back onto the items the combo already holds and then
 * rebuilds the selection. DoBeforeSetSetting unhooks the combo's IndexChanged handler and
 * DoAfterSetSetting hooks it again, so selection changes made during a restore never reach that
 * handler. Both directions call the base ControlSettingSerializer first, so only controls that are
 * a ContentCombox get the extra keys.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class ContentComBoxSettingSerializer : ControlSettingSerializer
    {
        /// <summary>
        /// Key for item text, shared by the per-item nodes and the NewLastItem node so saving and
        /// restoring read the same name.
        /// </summary>
        private const string text="Text";
        private const string itemcount="Item Count";
        private const string selectedindex="Selected index";

        /// <summary>
        /// Starts from the base control settings and adds combo-specific keys; a control that isn't
        /// a ContentCombox gets only the base data.
        /// </summary>
        protected override SerializableData DoGetSettingCore(object control, GuiSettingSerializerHelper provider)
        {
            SerializableData serializabledata = base.DoGetSettingCore(control, provider);
            ContentCombox contentcb=control as ContentCombox;
            if (contentcb!=null)
            {
                // DoSetSettingCore reads this count to know how many ContentItemN nodes to look
                // for.
                serializabledata.SetData<int>("ContentItemCount", contentcb.AllContentItems.Count);

                // In DropDown style the user can type free text, so the text itself is saved as
                // the selection and no item identity is kept.
                if (contentcb.DropDownStyle == ComboBoxStyle.DropDown)
                {
                    serializabledata.SetData<string>("SelectedContentText", contentcb.Text);
                }
                else if (contentcb.SelectedContentItem != null)
                {
                    // Selection identity is chosen in priority order: the item's Attach key, then
                    // its designer Site name, then the displayed text plus index. Only one of
                    // these is written, and DoSetSettingCore tests them in the matching order.
                    if (contentcb.SelectedContentItem.Attach != null && !string.IsNullOrEmpty(contentcb.SelectedContentItem.Attach.ToString()))
                    {
                        serializabledata.SetData<string>("SelectedContentItem", contentcb.SelectedContentItem.Attach.ToString());
                    }
                    else if (contentcb.SelectedContentItem.Site != null && !string.IsNullOrEmpty(contentcb.SelectedContentItem.Site.Name))
                    {
                        serializabledata.SetData<string>("SelectedContentSiteName", contentcb.SelectedContentItem.Site.Name);
                    }
                    else
                    {
                        serializabledata.SetData<string>("SelectedContentText", contentcb.Text);
                        serializabledata.SetData<int>("SelectedContentIndex", contentcb.SelectedIndex);
                    }

                    ContentItem newlastitem = contentcb.SelectedContentItem;
                    // ContentItem.Equals compares against Attach: passing the string newlastitem
                    // builds String.newlastitem and matches an Attach equal to newlastitem or
                    // ending with String.newlastitem, ignoring case. DoSetSettingCore rebuilds
                    // such an item with exactly that Attach, so a restored extra item is saved
                    // again here.
                    if (newlastitem.Equals("newlastitem"))
                    {
                        SerializableData newlastitemdata = new SerializableData();
                        newlastitemdata.SetData<bool>("Visible", newlastitem.Visible);
                        newlastitemdata.SetData<string>(text, newlastitem.Text);
                        if (newlastitem.AttachData != null)
                        {
                            // Only the Attach key of the linked item is kept; on restore it is
                            // turned back into an item through GetItem.
                            newlastitemdata.SetData<string>("AttachData",(newlastitem.AttachData as ContentItem).Attach.ToString());
                        }

                        serializabledata.SetData<SerializableData>("NewLastItem", newlastitemdata);
                    }
                }
                // Item keys are 1-based, e.g. the third item is written as ContentItem3.
                int count = 1;
                foreach (ContentItem item in contentcb.AllContentItems)
                {
                    SerializableData itemdata = new SerializableData();
                    itemdata.SetData<string>("Pin", item.Pin);
                    itemdata.SetData<string>("Int", item.Int);
                    itemdata.SetData<string>("Fun", item.Fun);
                    itemdata.SetData<string>("Tag", item.Tag);
                    itemdata.SetData<string>(text, item.Text);
                    itemdata.SetData<string>("CustomInValidMessage", item.CustomInValidMessage);
                    // Attach is written only when it is non-null.
                    if (item.Attach!=null)
                    {
                        itemdata.SetData<string>("Attach",item.Attach.ToString());
                    }
                    itemdata.SetData<MutexType>("MutexType", item.MutexType);
                    itemdata.SetData<bool>("Visible", item.Visible);
                    itemdata.SetData<CustomValidType>("CustomValid", item.CustomValid);
                    serializabledata.SetData<SerializableData>("ContentItem" + count, itemdata);
                    count++;
                }
            }
            return serializabledata;
        }

        /// <summary>
        /// Unhooks IndexChanged so that assigning Text, SelectedIndex or SelectedItem while
        /// settings are applied does not run that handler; DoAfterSetSetting hooks it again.
        /// </summary>
        public override bool DoBeforeSetSetting(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            ContentCombox contentcb=control as ContentCombox;
            if (contentcb!=null)
            {
                contentcb.SelectedIndexChanged -= contentcb.IndexChanged;
            }

            return base.DoBeforeSetSetting(control, data, provider);

        }

        /// <summary>
        /// Base settings are applied first, then item properties are copied by position, then the
        /// saved selection is rebuilt and validated.
        /// </summary>
        protected override void DoSetSettingCore(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            base.DoSetSettingCore(control, data, provider);

            ContentCombox contentcb = control as ContentCombox;
            if (contentcb != null)
            {
                int count = data.GetData<int>("ContentItemCount");
                if (count>0)
                {
                    // A restore never adds items; saved entries are applied to existing
                    // AllContentItems by position. With ContentItemCount 5 and three items
                    // present, ContentItem1 to ContentItem3 are applied and ContentItem4 and
                    // ContentItem5 are skipped.
                    for (int i = 0; i < count; i++)
                    {
                        int index = i + 1;
                        SerializableData itemdata = data.GetData<SerializableData>("ContentItem" + index);
                        if (itemdata != null)
                        {
                            if (contentcb.AllContentItems.Count >= index)
                            {
                                ContentItem contentitem = contentcb.AllContentItems[i];
                                contentitem.Pin = itemdata.GetData<string>("Pin");
                                contentitem.Int = itemdata.GetData<string>("Int");
                                contentitem.Fun = itemdata.GetData<string>("Fun");
                                contentitem.Tag = itemdata.GetData<string>("Tag");

                                contentitem.CustomValid = itemdata.GetData<CustomValidType>("CustomValid", CustomValidType.Valid);
                                contentitem.Visible = itemdata.GetData<bool>("Visible");
                                contentitem.CustomInValidMessage = itemdata.GetData<string>("CustomInValidMessage");
                                contentitem.MutexType = itemdata.GetData<MutexType>("MutexType",MutexType.NoMutex);
                            }
                        }
                    }
                }

                if (contentcb.DropDownStyle == ComboBoxStyle.DropDown)
                {
                    string setstring = data.GetData<string>("SelectedContentText");
                    if (setstring!=null)
                    {
                        // Clearing the index first keeps the assigned text from staying tied to
                        // whichever item was selected before.
                        contentcb.SelectedIndex = -1;
                        contentcb.Text = setstring;
                    }
                }
                else
                {
                    // In this style a saved SelectedContentText means the item had neither an
                    // Attach key nor a Site name. The text is tried first, and the saved index is
                    // used only if no item took the text.
                    string selectedtext = data.GetData<string>("SelectedContentText");
                    if (selectedtext != null)
                    {
                        contentcb.Text = selectedtext;
                        if (contentcb.SelectedIndex<0)
                        {
                            int selectedindex = data.GetData<int>("SelectedContentIndex", -1);
                            // The index is applied only when in range. The -1 default means none
                            // was saved, and a saved index of 4 with three items is ignored.
                            if (selectedindex >= 0 && selectedindex < contentcb.Items.Count)
                            {
                                contentcb.SelectedIndex = selectedindex;
                            }
                        }

                    }
                    else
                    {
                        string siename = data.GetData<string>("SelectedContentSiteName");
                        if (!string.IsNullOrEmpty(siename))
                        {
                            // AllContentItems can hold an item that is not in Items. Such a match
                            // is made the LastItem and the list is refreshed so the item can be
                            // selected.
                            foreach (Component item in contentcb.AllContentItems)
                            {
                                if (item.Site !=null && item.Site.Name  == siename)
                                {
                                    if (!contentcb.Items.Contains(item))
                                    {
                                        contentcb.LastItem = (ContentItem)item;
                                        contentcb.RefreshContentItems(true);
                                    }

                                    contentcb.SelectedItem = item;
                                    break;
                                }

                            }
                        }
                        else
                        {
                            string setstring = data.GetData<string>("SelectedContentItem");
                            if (setstring != null)
                            {
                                // On this path LastItem is set even when the item is already
                                // listed; the refresh runs only when it is missing from Items.
                                ContentItem contentitem = contentcb.GetItem(setstring);
                                if (contentitem != null)
                                {
                                    contentcb.LastItem = contentitem;
                                    if (!contentcb.Items.Contains(contentitem))
                                    {
                                        contentcb.RefreshContentItems(true);
                                    }

                                    contentcb.SelectedItem = contentitem;
                                }
                            }
                        }
                    }

                    //deal with the newlastitem
                    SerializableData newlastitem = data.GetData<SerializableData>("NewLastItem", null);
                    // Rebuilds the extra item as a new ContentItem whose Attach is newlastitem,
                    // which is the value DoGetSettingCore matches when it saves it again.
                    if (newlastitem != null)
                    {
                        ContentItem item = new ContentItem();
                        item.Attach = "newlastitem";
                        // A missing Text yields null, which the Text setter ignores, so the item's
                        // text stays empty.
                        item.Text = newlastitem.GetData<string>(text, null);
                        string attachdatastring = newlastitem.GetData<string>("AttachData", null);
                        if (attachdatastring != null)
                        {
                            ContentItem attachdata = contentcb.GetItem(attachdatastring);
                            if (attachdata != null)
                            {
                                item.AttachData = attachdata;
                            }
                        }

                        // Visible defaults to true when it was not saved.
                        item.Visible = newlastitem.GetData<bool>("Visible", true);
                        contentcb.LastItem = item;
                        // The rebuilt item is kept as LastItem and also inserted at the top of the
                        // visible list.
                        contentcb.Items.Insert(0, contentcb.LastItem);
                    }
                }

                // Runs for both drop-down styles once the selection is in place.
                contentcb.UpdateSelectedItemValid();
            }
        }

        /// <summary>
        /// Removing the handler before adding it leaves one IndexChanged subscription even if the
        /// handler was already attached.
        /// </summary>
        public override void DoAfterSetSetting(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            ContentCombox contentcb = control as ContentCombox;
            if (contentcb != null)
            {
                contentcb.SelectedIndexChanged -= contentcb.IndexChanged;
                contentcb.SelectedIndexChanged += contentcb.IndexChanged;
            }

            base.DoAfterSetSetting(control,data,provider);
        }
    }
}
