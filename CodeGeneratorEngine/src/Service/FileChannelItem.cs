namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service {
    /// <summary>
    /// A type of project content item class that represents Code Generator's channel item.
    /// </summary>
    public class FileChannelItem : CodeGeneratorItemBase {

        /// <summary>
        /// Create a new instance of the FileChannelItem class.
        /// </summary>
        /// <param name="project">
        /// Project object.
        /// Specify the owner project.
        /// </param>
        /// <param name="itemType">
        /// ItemType object.
        /// Specify ItemType object.
        /// </param>
        public FileChannelItem(IProject project, ItemType itemType) : base(project, itemType) {
        }

        /// <summary>
        /// Sets the active state of this FileChannelItem.
        /// </summary>
        public override void Active() {
        }

        /// <summary>
        /// Obtain or sets the use state of the channel.
        /// </summary>
        public virtual FunctionItemInuseStatus Inuse {
            get {
                return this.GetMetadata("inuse", FunctionItemInuseStatus.Unused);
            }

            set {
                FunctionItemInuseStatus status = FunctionItemInuseStatus.Unused;

                // Locked is stored as given; other values are weighed against the children's
                // stored "inuse", with a child lacking it counting as Unused.
                if (value == FunctionItemInuseStatus.Locked) {
                    status = FunctionItemInuseStatus.Locked;
                }
                else if (value == FunctionItemInuseStatus.Checked) {
                    // A locked child overrides Checked, so checking a channel with one locked
                    // child still stores Locked.
                    bool haveLocked = false;
                    foreach(IProjectItem item in this.ProjectItems) {
                        if (item.GetMetadata("inuse", FunctionItemInuseStatus.Unused) == FunctionItemInuseStatus.Locked) {
                            haveLocked = true;
                            break;
                        }
                    }

                    if (haveLocked) {
                        status = FunctionItemInuseStatus.Locked;
                    }
                    else {
                        status = FunctionItemInuseStatus.Checked;
                    }
                }
                else {
                    // Unused, or any other value, is rebuilt from the children: Locked beats
                    // Checked beats Unused, so clearing a channel with one checked child stores
                    // Checked.
                    bool haveLocked = false;
                    bool haveChecked = false;
                    foreach (IProjectItem item in this.ProjectItems) {
                        FunctionItemInuseStatus childInuse = item.GetMetadata("inuse", FunctionItemInuseStatus.Unused);
                        if (childInuse == FunctionItemInuseStatus.Locked) {
                            haveLocked = true;
                            break;
                        }
                        else if(childInuse == FunctionItemInuseStatus.Checked) {
                            haveChecked = true;
                        }
                    }

                    if (haveLocked) {
                        status = FunctionItemInuseStatus.Locked;
                    }
                    else if (haveChecked) {
                        status = FunctionItemInuseStatus.Checked;
                    }
                    else {
                        status = FunctionItemInuseStatus.Unused;
                    }
                }

                // The derived status, not the given value, is stored and passed up.
                SetMetadata<FunctionItemInuseStatus>("inuse", status);

                // Only a FileItem or FileUnitItem parent is told; any other parent keeps its own
                // state.
                if (this.ParentItem is FileItem) {
                    ((FileItem)(ParentItem)).Inuse = status;
                }
                else if (this.ParentItem is FileUnitItem) {
                    ((FileUnitItem)(this.ParentItem)).Inuse = status;
                }
            }
        }

        /// <summary>
        /// A method that returns an object for saving that stores information about this FileChannelItem in a format defined by this project item.
        /// </summary>
        protected override SerializableData GetItemMemo() {
            SerializableData data = base.GetItemMemo();
            // Always written, so an item that never had the entry saves Unused.
            data.SetData<FunctionItemInuseStatus>("inuse", GetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused));

            return data;
        }

        /// <summary>
        /// A method that restores the state when an object made by GetItemMemo() is given to this FileChannelItem.
        /// </summary>
        protected override void SetItemMemo(SerializableData memo) {
            // A memo without the entry leaves the current value in place.
            if (memo.ContainsData("inuse")) {
                // Stored straight to metadata, bypassing the Inuse setter, so restoring neither
                // re-derives the state from children nor updates the parent.
                SetMetadata<FunctionItemInuseStatus>("inuse", memo.GetData<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused));
            }

            base.SetItemMemo(memo);
        }
    }
}
