using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Operator for a ContentCombox: each content item carries its own pins, interrupts, functions,
    /// tags and register bits, so "in use" reports only the selected item and "all" reports the
    /// union over every item.
    /// </summary>
    public class ContentComboxOperator : ControlOperator,
        IPinConflictErrorHandler,
        IIntConflictErrorHandler,
        IControlResourceCollectHandler,
        IPinCollectHandler,
        IFunctionCollectHandler,
        IInterruptCollectHandler,
        ITagCollectHandler,
        IRegisterSetCollectHandler,
        IControlInitializer,
        IControlStateErrorHandler
    {
        #region CanProviderResource
        /// <summary>
        /// can the function control privder resource
        /// </summary>
        /// <param name="ctrl">current function control</param>
        /// <param name="macro">according macro module</param>
        /// <returns>true,can privider</returns>
        private bool CanProviderResource(Control ctrl, MacroControl macro)
        {
            // Needs the base check to pass, the control to be a ContentCombox and an item to be
            // selected; with no selection the combo provides nothing.
            return CanPrivderResource(ctrl, macro)
                    && ctrl is ContentCombox
                    && (ctrl as ContentCombox).SelectedContentItem != null;
        }
        #endregion
        #region PinConflict handler
        private void SetControlPinConflict(ContentItem contentitem, string mutexpins, MacroControl macro)
        {
            if (contentitem != null)
            {
                // Only the item's own pin string is checked, so the PinMutex flag reflects just
                // this item's pins against what other settings hold.
                if (macro.GetPinConflictCollection(mutexpins).Count > 0)
                {
                    contentitem.MutexType |= MutexType.PinMutex;
                }
                else
                {
                    // Clearing the flag when nothing conflicts lets an item become selectable
                    // again after the other setting releases its pins.
                    contentitem.MutexType &= ~MutexType.PinMutex;
                }
            }
        }

        /// <summary>
        /// Refreshes PinMutex on every item, moves the selection off a conflicting item, and shows
        /// a pin error on the combo only when every item is in some conflict.
        /// </summary>
        public virtual void SetPinConflictError(Control ctrl, string mutexpins, MacroControl macro)
        {
            ContentCombox combox = ctrl as ContentCombox;
            if (combox != null)
            {
                bool InPinConflict = false;
                // Starts true and drops to false as soon as one item has no mutex of any kind, so
                // an empty item list counts as all in mutex.
                bool InContentAllMutex = true;

                string allMutexPins = string.Empty;
                foreach (ContentItem item in combox.AllContentItems)
                {
                    // Builds a comma list of every item's pins, e.g. items "P1" and "P2,P3" give
                    // "P1,P2,P3,"; the trailing comma is dropped later by the split that removes
                    // empty entries.
                    allMutexPins = allMutexPins + item.Pin + ",";
                    this.SetControlPinConflict(item, item.Pin, macro);
                    if (!InPinConflict && ((item.MutexType & MutexType.PinMutex) == MutexType.PinMutex))
                    {
                        InPinConflict = true;
                    }

                    // Compares the whole flag set, so an item held only by an interrupt mutex also
                    // keeps this true.
                    if (item.MutexType == MutexType.NoMutex)
                    {
                        InContentAllMutex = false;
                    }
                }
                // if the combox not in PinConflict and the selectedconent item in pinconflict,
                // select the content item not in pinconflcit item
                if ((combox.SelectedContentItem != null)
                      && ((combox.SelectedContentItem.MutexType | MutexType.NoMutex) != MutexType.NoMutex))
                {
                    // Fires when the selected item has any mutex flag set, since OR with NoMutex
                    // differs from NoMutex only then.
                    combox.SelectedIndex = combox.GetCanSelectedIndex();
                }

                // if the content all in mutex, set combox in mutex
                if (InContentAllMutex)
                {
                    macro.ErrorProviderManager.SetError(
                        combox,
                        macro.GetAllPinConflictString(macro.GetPinConflictCollection(allMutexPins), false),
                        ErrorProviderType.Pin);
                }
                else
                {
                    macro.ErrorProviderManager.SetError(combox, string.Empty, ErrorProviderType.Pin);
                }
            }
        }

        /// <summary>
        /// True when no item is free of mutex, including an empty combo and a control that is not a
        /// ContentCombox.
        /// </summary>
        public bool InPinConflict(Control ctrl, MacroControl macro)
        {
            ContentCombox combox = ctrl as ContentCombox;
            if (combox != null)
            {
                foreach (ContentItem item in combox.AllContentItems)
                {
                    // Any mutex kind counts, not only pins, so an item free of pin conflicts but
                    // under an interrupt mutex still makes this true.
                    if (item.MutexType == MutexType.NoMutex)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// has one item in pinconflict
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="macro"></param>
        /// <returns></returns>
        public bool InOneItemPinConflict(Control ctrl, MacroControl macro)
        {
            // True as soon as any single item carries PinMutex, unlike InPinConflict, which needs
            // every item blocked.
            ContentCombox combox = ctrl as ContentCombox;
            if (combox != null)
            {
                foreach (ContentItem item in combox.AllContentItems)
                {
                    if ((item.MutexType & MutexType.PinMutex) == MutexType.PinMutex)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion
        #region IFunctionCollectHandler member
        /// <summary>
         /// can the control privide function 
         /// </summary>
         /// <param name="ctrl">current fun control</param>
         /// <param name="macro">current macro module</param>
         /// <returns>true</returns>

        public bool CanProviderFunction(Control ctrl, MacroControl macro)
        {
            return CanProviderResource(ctrl, macro);
        }

        /// <summary>
         /// get inuse function collection of fun control
         /// </summary>
         /// <param name="ctrl">current fun control</param>
        /// <param name="functions">fun ctrl mutex function string</param>
         /// <param name="macro">current macro module</param>
         /// <returns>inuse function collection of fun control</returns>
        public FunCollection GetInuseFunctionCollection(Control ctrl, string functions, MacroControl macro)
        {
            if (CanProviderFunction(ctrl, macro))
            {
                ContentItem item = (ctrl as ContentCombox).SelectedContentItem;
                if (item != null)
                {
                    // Only the selected item's functions count as in use; items not selected are
                    // reported only by GetAllFunctionCollection.
                    return GetFunctionCollectionStatic(item.Fun);
                }
            }
            return new FunCollection();
        }
        /// <summary>
         /// get fun control using fun collection
         /// </summary>
         /// <param name="ctrl">current fun control</param>
        /// <param name="functions">fun ctrl mutex function string</param>
         /// <param name="macro">current macro module</param>
         /// <returns>fun control using fun collection</returns>
        public FunCollection GetAllFunctionCollection(Control ctrl, string functions, MacroControl macro)
        {
            FunCollection funcollection = new FunCollection();
            ContentCombox combox = ctrl as ContentCombox;
            if (combox != null)
            {
                // Items that are not ContentItem are skipped; duplicates across items may appear
                // because each item's collection is appended whole.
                foreach (object item in combox.AllContentItems)
                {
                    ContentItem contentitem = item as ContentItem;
                    if (contentitem != null)
                    {
                        funcollection.AddRange(GetFunctionCollectionStatic(contentitem.Fun));
                    }
                }
            }

            return funcollection;
        }
        #endregion
        #region IInterruptCollectHandler member
        /// <summary>
         /// can current int control privie inuse int collection
         /// </summary>
         /// <param name="ctrl">current int control</param>
         /// <param name="macro">current macro module</param>
         /// <returns>true,privider</returns>
        public bool CanProviderInterrupt(Control ctrl, MacroControl macro)
        {
            return CanProviderResource(ctrl, macro);
        }
        /// <summary>
         /// get current ctrl using int collection
         /// </summary>
         /// <param name="ctrl">current int ctrl</param>
        /// <param name="interupts">int ctrl mutex interrupt string</param>
         /// <param name="macro">current macro module</param>
         /// <returns> current ctrl using int collection</returns>
        public IntCollection GetInuseInterruptCollection(Control ctrl, string interupts, MacroControl macro)
        {
            if (CanProviderInterrupt(ctrl, macro))
            {
                ContentItem item = (ctrl as ContentCombox).SelectedContentItem;
                if (item != null)
                {
                    // Only the selected item's interrupts count as in use.
                    return GetInterruptCollectionStatic(item.Int);
                }
            }
            return new IntCollection();
        }

        /// <summary>
         /// get current int control using int collection
         /// </summary>
         /// <param name="ctrl">current int control</param>
        /// <param name="interupts">int ctrl mutex interrupt string</param>
         /// <param name="macro">current macro module</param>
         /// <returns> current int control using int collection</returns>
        public IntCollection GetAllInterruptCollection(Control ctrl, string interupts, MacroControl macro)
        {
            IntCollection intCollection = new IntCollection();
            ContentCombox combox = ctrl as ContentCombox;
            if (combox != null)
            {
                foreach (object item in combox.AllContentItems)
                {
                    ContentItem contentitem = item as ContentItem;
                    if (contentitem != null)
                    {
                        intCollection.AddRange(GetInterruptCollectionStatic(contentitem.Int));
                    }
                }
            }

            return intCollection;
        }
        #endregion
        #region ITagCollectHandler member
        public bool CanProviderTag(Control ctrl, MacroControl macro)
        {
            return CanProviderResource(ctrl, macro);
        }

        public TagCollection GetInuseTagCollection(Control ctrl, string tags, MacroControl macro)
        {
            if (CanProviderTag(ctrl, macro))
            {
                // Only the selected item's tags count; tag strings are parsed as name=value pairs.
                ContentItem item = (ctrl as ContentCombox).SelectedContentItem;
                if (item != null)
                {
                    return GetTagCollectionStatic(item.Tag);
                }
            }

            return new TagCollection();
        }

        public TagCollection GetAllTagCollection(Control ctrl, string tags, MacroControl macro)
        {
            TagCollection tagCollection = new TagCollection();
            ContentCombox combox = ctrl as ContentCombox;
            if (combox != null)
            {
                foreach (object item in combox.AllContentItems)
                {
                    ContentItem contentitem = item as ContentItem;
                    if (contentitem != null)
                    {
                        // AddRange here gets whole per-item collections; how it handles a tag name
                        // already added by an earlier item depends on TagCollection.
                        tagCollection.AddRange(GetTagCollectionStatic(contentitem.Tag));
                    }
                }
            }

            return tagCollection;
        }
        #endregion
        #region IPinCollectHandler member
        /// <summary>
         /// can current pin control privie inuse pin collection
         /// </summary>
         /// <param name="ctrl">current pin control</param>
         /// <param name="macro">current macro module</param>
         /// <returns>true,privider</returns>
        public virtual bool CanProviderPin(Control ctrl, MacroControl macro)
        {
            // Virtual so a derived operator can narrow when pins are reported.
            return CanProviderResource(ctrl, macro);
        }
        /// <summary>
         /// get current ctrl using pin collection
         /// </summary>
         /// <param name="ctrl">current pin ctrl</param>
        /// <param name="pins">pin ctrl mutex pin string</param>
         /// <param name="macro">current macro module</param>
         /// <returns> current ctrl using pin collection</returns>
        public virtual PinCollection GetInusePinCollection(Control ctrl, string pins, MacroControl macro)
        {
            if (CanProviderPin(ctrl, macro))
            {
                ContentCombox resCombo = ctrl as ContentCombox;
                ContentItem item = resCombo.SelectedContentItem;
                // A selected item reports pins only when the combo still treats it as valid and it
                // carries no mutex flag, so a blocked selection never claims pins.
                if ((item != null) && resCombo.IsContentItemValid(item) && (item.MutexType == MutexType.NoMutex))
                {
                    return GetPinCollectionStatic(item.Pin);
                }
            }
            return new PinCollection();
        }

        /// <summary>
         /// get current pin control using pin collection
         /// </summary>
         /// <param name="ctrl">current pin control</param>
        /// <param name="pins">pin ctrl mutex pin string</param>
         /// <param name="macro">current macro module</param>
         /// <returns> current pin control using pin collection</returns>
        public virtual PinCollection GetAllPinCollection(Control ctrl, string pins, MacroControl macro)
        {
            PinCollection pinCollection = new PinCollection();
            ContentCombox combox = ctrl as ContentCombox;
            if (combox != null)
            {
                foreach (object item in combox.AllContentItems)
                {
                    ContentItem contentitem = item as ContentItem;
                    if (contentitem != null)
                    {
                        // Every item's pins are gathered whether or not they are selected or
                        // blocked, so conflict checks can see all pins this control may take.
                        pinCollection.AddRange(GetPinCollectionStatic(contentitem.Pin));
                    }
                }
            }

            return pinCollection;
        }
        #endregion
        #region IControlInitializer members
        /// <summary>
        /// inilize control
        /// </summary>
        /// <param name="ctrl">ctrl need inilized</param>
        /// <param name="macro">according macro module</param>
        public void Initilize(Control ctrl, MacroControl macro)
        {
            // Only the setting-change hooks are wired here; conflict handlers are attached later
            // by SetControlState.
            InitilizeSettingChangeEvent(ctrl, macro);
        }

        /// <summary>
        /// inilize setting change event
        /// </summary>
        /// <param name="ctrl">ctrl need inilized</param>
        /// <param name="macro">according macro module</param>
        private void InitilizeSettingChangeEvent(Control ctrl, MacroControl macro)
        {
            ComboBox combox = ctrl as ComboBox;
            if (combox != null)
            {
                // Both text and selection changes raise the setting-changed notice, so one user
                // change may report twice.
                combox.TextChanged += new EventHandler(macro.MacroSettingChanged);
                combox.SelectedIndexChanged += new EventHandler(macro.MacroSettingChanged);
            }
        }
        #endregion
        #region IIntConflictErrorHandler member
        private void SetControlIntConflict(ContentItem contentitem, string mutexints, MacroControl macro)
        {
            // An empty interrupt string leaves the IntMutex flag as it was instead of clearing it.
            if ((contentitem != null) && !string.IsNullOrEmpty(mutexints))
            {
                if (macro.GetIntConflictCollection(mutexints).Count > 0)
                {
                    contentitem.MutexType |= MutexType.IntMutex;
                }
                else
                {
                    contentitem.MutexType &= ~MutexType.IntMutex;
                }
            }
        }

        /// <summary>
        /// Refreshes IntMutex on each item and sets or clears the interrupt error for the combo.
        /// </summary>
        public void SetIntConflictError(Control ctrl, string mutexints, MacroControl macro)
        {
            ContentCombox combox = ctrl as ContentCombox;
            if (combox != null)
            {
                bool InIntConflict = false;
                // Starts true and drops to false as soon as one item has no mutex, as for pins.
                bool InContentAllMutex = true;

                string allMutexInts = string.Empty;
                foreach (ContentItem item in combox.AllContentItems)
                {
                    // Comma list of every item's interrupts, built the same way as the pin list.
                    allMutexInts = allMutexInts + item.Int + ",";
                    this.SetControlIntConflict(item, item.Int, macro);
                    if (!InIntConflict && ((item.MutexType & MutexType.IntMutex) == MutexType.IntMutex))
                    {
                        InIntConflict = true;
                    }

                    if (item.MutexType == MutexType.NoMutex)
                    {
                        InContentAllMutex = false;
                    }
                }

                // if the content all in mutex, set combox in mutex
                if (InContentAllMutex)
                {
                    combox.SelectedIndex = -1;

                    macro.ErrorProviderManager.SetError(
                        combox,
                        macro.GetAllIntConflictString(macro.GetIntConflictCollection(allMutexInts), false),
                        ErrorProviderType.Interrupt);
                }
                else
                {
                    macro.ErrorProviderManager.SetError(combox, string.Empty, ErrorProviderType.Interrupt);
                }
            }
        }

        /// <summary>
        /// Reads the interrupt error already on the combo, as set by SetIntConflictError.
        /// </summary>
        public bool InIntConflict(Control ctrl, MacroControl macro)
        {
            return !string.IsNullOrEmpty(macro.ErrorProviderManager.GetError(ctrl, ErrorProviderType.Interrupt));
        }

        #endregion
        #region Contentcombox Error Configuration

        /// <summary>
        /// Rewires the conflict handler and moves the selection according to how many items are
        /// blocked; an empty combo is left untouched.
        /// </summary>
        public void SetControlState(System.Windows.Forms.Control ctrl, MacroControl macro)
        {
            ContentCombox combox = ctrl as ContentCombox;
            if (combox != null)
            {
                if (combox.Items.Count > 0)
                {
                    bool InContentAllMutex = true;
                    bool ExistPinOrIntMutex = false;
                    // Walks Items, the list currently shown, not AllContentItems, so hidden items
                    // do not affect this state.
                    foreach (object item in combox.Items)
                    {
                        ContentItem contentitem = item as ContentItem;
                        if (contentitem != null)
                        {
                            if (contentitem.MutexType != MutexType.NoMutex)
                            {
                                if (!ExistPinOrIntMutex)
                                {
                                    ExistPinOrIntMutex = true;
                                }
                            }
                            else
                            {
                                InContentAllMutex = false;
                            }
                        }

                    }
                    // Removing first keeps a handler from being attached twice across repeated
                    // calls; with the -= before it, the += below leaves one.
                    combox.SelectedIndexChanged -= new EventHandler(macro.ConflictCtrl_EventHandler);
                    combox.MouseDown -= new MouseEventHandler(macro.ConflictCtrl_EventHandler);
                    // if the content combox all in pin mutex, selected index = 0
                    if (InContentAllMutex)
                    {
                        // When every item is blocked, something is still selected, the first
                        // entry, instead of leaving the combo empty.
                        if ((combox.SelectedIndex == -1) && (combox.Items.Count > 0))
                        {
                            combox.SelectedIndex = 0;
                        }
                    }
                    else if (ExistPinOrIntMutex)
                    {
                        // The conflict handler stays attached only when items are mixed, some
                        // blocked and some free.
                        combox.SelectedIndexChanged += new EventHandler(macro.ConflictCtrl_EventHandler);
                        // if the combox not in PinConflict and the selectedconent item in pinconflict,
                        // select the content item not in pinconflcit item
                        if ((combox.SelectedContentItem != null)
                              && (combox.SelectedContentItem.MutexType != MutexType.NoMutex))
                        {
                            // The selection moves only when some item can be picked; if none is
                            // returned the blocked item stays selected.
                            object contentItem = combox.GetCanSelectedAttach();
                            if (contentItem != null)
                            {
                                combox.SelectedAttach = contentItem;
                            }
                        }
                    }


                }
            }
        }

        #endregion
        #region IRegisterSetCollectHandler 成员

        /// <summary>
        /// can the function control privder resource
        /// </summary>
        /// <param name="ctrl">current function control</param>
        /// <param name="macro">according macro module</param>
        /// <returns>true,can privider</returns>
        public bool CanProviderRegisterSet(Control ctrl, MacroControl macro)
        {
            return CanProviderResource(ctrl, macro);
        }

        /// <summary>
        /// get current ctrl inuse regSet
        /// </summary>
        /// <param name="ctrl">current registerset ctrl</param>
        /// <param name="regsetstr"></param>
        /// <param name="macro">acccording macro module</param>
        /// <returns>regset collection</returns>
        public RegisterSetCollection GetInuseRegisterSetCollection(Control ctrl, string regsetstr, MacroControl macro)
        {
            // Casts before any check, so a control that is not a ContentCombox throws here instead
            // of returning an empty collection.
            ContentItem item = (ctrl as ContentCombox).SelectedContentItem;
            RegisterSetCollection regSetCol = new RegisterSetCollection();
            if ((item != null) && this.CanProviderRegisterSet(ctrl, macro))
            {
                // The selected item's register bits are copied into a new collection, so later
                // additions to it do not change the item's own collection.
                regSetCol.AddRange(item.RegisterBits);
            }

            return regSetCol;
        }

        /// <summary>
        /// get all regset used by ctrl
        /// </summary>
        /// <param name="ctrl">current registerset ctrl</param>
        /// <param name="regsetstr"></param>
        /// <param name="macro">acccording macro module</param>
        /// <returns>regset collection</returns>
        public RegisterSetCollection GetAllDefaultRegisterSetCollection(Control ctrl, string regsetstr, MacroControl macro)
        {
            RegisterSetCollection regSetCol = new RegisterSetCollection();
            ContentCombox combox = ctrl as ContentCombox;
            if (combox != null)
            {
                foreach (object item in combox.AllContentItems)
                {
                    ContentItem contentitem = item as ContentItem;
                    if (contentitem != null)
                    {
                        RegisterSetCollection regset = contentitem.RegisterBits;
                        // Changes the item's own RegisterBits in place by filling default bit
                        // values before they are added, so the item's stored collection is altered
                        // too.
                        GetDefaultRegisterSetCollectionStatic(regset,macro);
                        regSetCol.AddRange(regset);
                    }
                }
            }

            return regSetCol;
        }

        /// <summary>
        /// Only C source output gets register bits here; any other type, or no selection, returns
        /// null, not an empty collection.
        /// </summary>
        public RegisterSetCollection GetMustDisplayRegisterBits(Control ctrl, string regsetstr, RegisterSetType type, MacroControl macro)
        {
            if (CanProviderRegisterSet(ctrl, macro) && (type == RegisterSetType.CSource))
            {
                ContentItem item = (ctrl as ContentCombox).SelectedContentItem;
                // Repeats the provider check already made above; the only new condition is a
                // selected item.
                if ((item != null) && this.CanProviderRegisterSet(ctrl, macro))
                {
                    RegisterSetCollection regSetCol = new RegisterSetCollection();
                    regSetCol.AddRange(item.RegisterBits);
                    return regSetCol;
                }
            }
            return null;
        }


        /// <summary>
        /// get all regset used by ctrl
        /// </summary>
        /// <param name="ctrl">current registerset ctrl</param>
        /// <param name="regsetstr"></param>
        /// <param name="macro">acccording macro module</param>
        /// <returns>regset collection</returns>
        public RegisterSetCollection GetAllRegisterSetCollection(Control ctrl, string regsetstr, MacroControl macro)
        {
            RegisterSetCollection regSetCol = new RegisterSetCollection();
            ContentCombox combox = ctrl as ContentCombox;
            if (combox != null)
            {
                foreach (object item in combox.AllContentItems)
                {
                    ContentItem contentitem = item as ContentItem;
                    if (contentitem != null)
                    {
                        RegisterSetCollection regset = contentitem.RegisterBits;
                        regSetCol.AddRange(regset);
                    }
                }
            }

            return regSetCol;
        }

        #endregion
    }
}
