namespace Master
{
    using Ranorex;
    using Ranorex.Core;
    using Ranorex.Core.Repository;
    using Ranorex.Core.Repository.Conditions;
    
    public partial class MasterRepositoryFolders
    {
        /// <summary>
        /// The class representing the MasterRepository.MiravelArchitect2011AppFolder element repository folder.
        /// </summary>
        [RepositoryFolder("9fd8e872-75b5-4d02-a6d6-2a4d5dee1252")]
        public class MiravelArchitect2011AppFolder : RepoGenBaseFolder
        {
            /// <summary>
            /// The menu item is chosen by position, not by text.
            /// </summary>
            private RepoItemInfo _menuitembdifferenceofmeansmn2sdiInfo;
            
            /// <summary>
            /// Initializes a new instance of the <see cref="MiravelArchitect2011AppFolder"/> class.
            /// </summary>
            public MiravelArchitect2011AppFolder(RepoGenBaseFolder parentFolder) : 
                    base("MiravelArchitect2011", "/element[@controltypename=\'PopupContainer\']", parentFolder, ((Duration)(30000)), null, true, "9fd8e872-75b5-4d02-a6d6-2a4d5dee1252", "")
            {
                // menuitem[1] always takes the first entry of the context menu. If the menu order
                // changes, a different command is clicked and no error is raised.
                _menuitembdifferenceofmeansmn2sdiInfo = new RepoItemInfo(this, "MenuItemBDifferenceOfMeansMN2SDI", ((RxPath)("element[@controltypename=\'MenuPanel\']/contextmenu/menuitem[1]")), ((Duration)(30000)), null, "d37f526e-cf3d-49be-8406-cd11830619e3");
            }
            
            /// <summary>
            /// Gets a Unknown representing the Miravel.Architect2011 UI element.
            /// </summary>
            [RepositoryItemAttribute("9fd8e872-75b5-4d02-a6d6-2a4d5dee1252")]
            public virtual Unknown Self
            {
                get
                {
                    // The popup container exists only while the menu is open, so reading this at
                    // other times waits 30 s and then throws.
                    return _selfInfo.CreateAdapter<Unknown>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the Miravel.Architect2011 UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("9fd8e872-75b5-4d02-a6d6-2a4d5dee1252")]
            public virtual RepoItemInfo SelfInfo
            {
                get
                {
                    return _selfInfo;
                }
            }
            
            /// <summary>
            /// Gets a MenuItem representing the Binary Two Samples  Difference of Means MN2SDI UI element.
            /// </summary>
            [RepositoryItemAttribute("d37f526e-cf3d-49be-8406-cd11830619e3")]
            public virtual MenuItem MenuItemBDifferenceOfMeansMN2SDI
            {
                get
                {
                    // Open the popup first. Otherwise this throws after the 30000 ms timeout.
                    return _menuitembdifferenceofmeansmn2sdiInfo.CreateAdapter<MenuItem>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the Binary Two Samples  Difference of Means MN2SDI UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("d37f526e-cf3d-49be-8406-cd11830619e3")]
            public virtual RepoItemInfo MenuItemBDifferenceOfMeansMN2SDIInfo
            {
                get
                {
                    return _menuitembdifferenceofmeansmn2sdiInfo;
                }
            }
        }
    }
}
