namespace Master
{
    using System.Collections.Generic;
    using Ranorex;
    using Ranorex.Core;
    using Ranorex.Core.Repository;
    using Ranorex.Core.Repository.Conditions;
    
    public partial class MasterRepositoryFolders
    {
        /// <summary>
        /// The class representing the MasterRepository.List1000AppFolder element repository folder.
        /// </summary>
        [RepositoryFolder("856aefe8-c82b-4e3e-aaa6-e108648c410f")]
        public class List1000AppFolder : RepoGenBaseFolder
        {
            /// <summary>
            /// Both items match the whole list item text, not a part of it.
            /// </summary>
            private RepoItemInfo _supersuperiorityInfo;
            
            /// <summary>
            /// This item matches on the text 4, not on an index. An entry whose text is 14 does not
            /// match.
            /// </summary>
            private RepoItemInfo _listitem4Info;
            
            /// <summary>
            /// Initializes a new instance of the <see cref="List1000AppFolder"/> class.
            /// </summary>
            public List1000AppFolder(RepoGenBaseFolder parentFolder) : 
                    base("List1000", "/list[@controlid=\'1000\']", parentFolder, ((Duration)(30000)), null, true, "856aefe8-c82b-4e3e-aaa6-e108648c410f", "")
            {
                // The item text must equal Super Superiority exactly, including capitalisation and
                // spacing.
                _supersuperiorityInfo = new RepoItemInfo(this, "SuperSuperiority", ((RxPath)("listitem[@text=\'Super Superiority\']")), ((Duration)(30000)), null, "2ecefbe6-d8b0-4821-bdb3-1bc77da52771");
                // The list folder is found at the root by control id. The list exists only while
                // its drop-down is open.
                _listitem4Info = new RepoItemInfo(this, "ListItem4", ((RxPath)("listitem[@text=\'4\']")), ((Duration)(30000)), null, "c9e7c5ff-079e-4b2c-b33f-44c50fc3dabf");
            }
            
            /// <summary>
            /// Gets a List representing the List1000 UI element.
            /// </summary>
            [RepositoryItemAttribute("856aefe8-c82b-4e3e-aaa6-e108648c410f")]
            public virtual List Self
            {
                get
                {
                    // This throws after 30 s if the drop-down list is not open.
                    return _selfInfo.CreateAdapter<List>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the List1000 UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("856aefe8-c82b-4e3e-aaa6-e108648c410f")]
            public virtual RepoItemInfo SelfInfo
            {
                get
                {
                    return _selfInfo;
                }
            }
            
            /// <summary>
            /// Gets a ListItem representing the Super Superiority UI element.
            /// </summary>
            [RepositoryItemAttribute("2ecefbe6-d8b0-4821-bdb3-1bc77da52771")]
            public virtual ListItem SuperSuperiority
            {
                get
                {
                    // Open the list first, for example through the Open button on the main window.
                    return _supersuperiorityInfo.CreateAdapter<ListItem>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the Super Superiority UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("2ecefbe6-d8b0-4821-bdb3-1bc77da52771")]
            public virtual RepoItemInfo SuperSuperiorityInfo
            {
                get
                {
                    return _supersuperiorityInfo;
                }
            }
            
            /// <summary>
            /// Gets a ListItem representing the 4 UI element.
            /// </summary>
            [RepositoryItemAttribute("c9e7c5ff-079e-4b2c-b33f-44c50fc3dabf")]
            public virtual ListItem ListItem4
            {
                get
                {
                    // This selects by text. If two entries read 4, the first match is used.
                    return _listitem4Info.CreateAdapter<ListItem>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the 4 UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("c9e7c5ff-079e-4b2c-b33f-44c50fc3dabf")]
            public virtual RepoItemInfo ListItem4Info
            {
                get
                {
                    return _listitem4Info;
                }
            }
        }
    }
}
