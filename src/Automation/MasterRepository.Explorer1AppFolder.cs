namespace Master
{
    using Ranorex;
    using Ranorex.Core;
    using Ranorex.Core.Repository;
    using Ranorex.Core.Repository.Conditions;
    
    public partial class MasterRepositoryFolders
    {
        /// <summary>
        /// The class representing the MasterRepository.Explorer1AppFolder element repository folder.
        /// </summary>
        [RepositoryFolder("b551d97e-16bb-4b1d-bfd0-e0d7c4a9fff6")]
        public class Explorer1AppFolder : RepoGenBaseFolder
        {
            /// <summary>
            /// The field name differs from the property and item name. All three refer to the same
            /// search description.
            /// </summary>
            private RepoItemInfo _cytelarchitect2011shortcutInfo;
            
            /// <summary>
            /// Initializes a new instance of the <see cref="Explorer1AppFolder"/> class.
            /// </summary>
            public Explorer1AppFolder(RepoGenBaseFolder parentFolder) : 
                    base("Explorer1", "/desktop[@processname=\'explorer\']", parentFolder, ((Duration)(30000)), null, true, "b551d97e-16bb-4b1d-bfd0-e0d7c4a9fff6", "")
            {
                // The desktop list item is matched by a prefix regular expression on its text. The
                // escaped dots and spaces are literal characters, so the shortcut label only has
                // to begin with that text.
                _cytelarchitect2011shortcutInfo = new RepoItemInfo(this, "MiravelArchitect2011Shortcut", ((RxPath)("?/?/list[@controlid=\'1\']/listitem[@text~\'^Miravel\\.Architect2011\\ -\\ Sho\']")), ((Duration)(30000)), null, "ccb798e8-b4ae-4a67-8f45-2edefde11dca");
            }
            
            /// <summary>
            /// Gets a Desktop representing the Explorer UI element.
            /// </summary>
            [RepositoryItemAttribute("b551d97e-16bb-4b1d-bfd0-e0d7c4a9fff6")]
            public virtual Desktop Self
            {
                get
                {
                    // This is the desktop surface owned by the explorer process.
                    return _selfInfo.CreateAdapter<Desktop>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the Explorer UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("b551d97e-16bb-4b1d-bfd0-e0d7c4a9fff6")]
            public virtual RepoItemInfo SelfInfo
            {
                get
                {
                    return _selfInfo;
                }
            }
            
            /// <summary>
            /// Gets a ListItem representing the Miravel.Architect2011 - Sho UI element.
            /// </summary>
            [RepositoryItemAttribute("ccb798e8-b4ae-4a67-8f45-2edefde11dca")]
            public virtual ListItem MiravelArchitect2011Shortcut
            {
                get
                {
                    // This returns the first desktop list item whose text starts with the prefix.
                    return _cytelarchitect2011shortcutInfo.CreateAdapter<ListItem>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the Miravel.Architect2011 - Sho UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("ccb798e8-b4ae-4a67-8f45-2edefde11dca")]
            public virtual RepoItemInfo MiravelArchitect2011ShortcutInfo
            {
                get
                {
                    return _cytelarchitect2011shortcutInfo;
                }
            }
        }
    }
}
