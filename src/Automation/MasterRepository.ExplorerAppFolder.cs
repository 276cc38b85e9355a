namespace Master
{
    using Ranorex;
    using Ranorex.Core;
    using Ranorex.Core.Repository;
    using Ranorex.Core.Repository.Conditions;
    
    public partial class MasterRepositoryFolders
    {
        /// <summary>
        /// The class representing the MasterRepository.ExplorerAppFolder element repository folder.
        /// </summary>
        [RepositoryFolder("afe5b183-7073-4720-8d69-63a41fc571b9")]
        public class ExplorerAppFolder : RepoGenBaseFolder
        {
            /// <summary>
            /// The three taskbar items differ only in the accessible-name condition on the final
            /// button step.
            /// </summary>
            private RepoItemInfo _masterranorexstudioadministratorInfo;
            
            private RepoItemInfo _east6designinputInfo;
            
            private RepoItemInfo _east6Info;
            
            /// <summary>
            /// Initializes a new instance of the <see cref="ExplorerAppFolder"/> class.
            /// </summary>
            public ExplorerAppFolder(RepoGenBaseFolder parentFolder) : 
                    base("Explorer", "/menubar[@processname=\'explorer\']", parentFolder, ((Duration)(30000)), null, true, "afe5b183-7073-4720-8d69-63a41fc571b9", "")
            {
                // The container id is matched exactly as written. The button name is a prefix
                // regular expression, so the text after the opening parenthesis may vary.
                _masterranorexstudioadministratorInfo = new RepoItemInfo(this, "MasterRanorexStudioAdministrator", ((RxPath)("container[@controlid=\'40965\']//toolbar[@accessiblename=\'Running applications\'" +
                            "]/button[@accessiblename~\'^Master\\ -\\ Ranorex\\ Studio\\ \\(\']")), ((Duration)(30000)), null, "b10f0b5c-c059-46f1-85cc-5d12d0943c57");
                // This requires the exact caption including the bracketed part. It fails when the
                // window shows a different view title.
                _east6designinputInfo = new RepoItemInfo(this, "East6DesignInput", ((RxPath)("container[@controlid=\'40965\']//toolbar[@accessiblename=\'Running applic" +
                            "ations\']/button[@accessiblename=\'East 6 - [Design Input]\']")), ((Duration)(30000)), null, "99ea79e1-f15a-4aa7-b99d-76795fea92f7");
                // This also uses an exact caption. It does not match while the title carries a
                // bracketed suffix.
                _east6Info = new RepoItemInfo(this, "East6", ((RxPath)("container[@controlid=\'40965\']//toolbar[@accessiblename=\'Running applications\']/" +
                            "button[@accessiblename=\'East 6\']")), ((Duration)(30000)), null, "1fb620f9-11db-4488-ae9e-8ae7fd15c566");
            }
            
            /// <summary>
            /// Gets a MenuBar representing the Explorer UI element.
            /// </summary>
            [RepositoryItemAttribute("afe5b183-7073-4720-8d69-63a41fc571b9")]
            public virtual MenuBar Self
            {
                get
                {
                    // This is the taskbar menu bar, found through the explorer process name.
                    return _selfInfo.CreateAdapter<MenuBar>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the Explorer UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("afe5b183-7073-4720-8d69-63a41fc571b9")]
            public virtual RepoItemInfo SelfInfo
            {
                get
                {
                    return _selfInfo;
                }
            }
            
            /// <summary>
            /// Gets a Button representing the Master - Ranorex Studio UI element.
            /// </summary>
            [RepositoryItemAttribute("b10f0b5c-c059-46f1-85cc-5d12d0943c57")]
            public virtual Button MasterRanorexStudioAdministrator
            {
                get
                {
                    // This throws if no matching taskbar button appears within 30 s.
                    return _masterranorexstudioadministratorInfo.CreateAdapter<Button>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the Master - Ranorex Studio UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("b10f0b5c-c059-46f1-85cc-5d12d0943c57")]
            public virtual RepoItemInfo MasterRanorexStudioAdministratorInfo
            {
                get
                {
                    return _masterranorexstudioadministratorInfo;
                }
            }
            
            /// <summary>
            /// Gets a Button representing the East 6 - [Design Input] UI element.
            /// </summary>
            [RepositoryItemAttribute("99ea79e1-f15a-4aa7-b99d-76795fea92f7")]
            public virtual Button East6DesignInput
            {
                get
                {
                    // The exact title must match, so this works only while the window shows that
                    // title.
                    return _east6designinputInfo.CreateAdapter<Button>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the East 6 - [Design Input] UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("99ea79e1-f15a-4aa7-b99d-76795fea92f7")]
            public virtual RepoItemInfo East6DesignInputInfo
            {
                get
                {
                    return _east6designinputInfo;
                }
            }
            
            /// <summary>
            /// Gets a Button representing the East 6 UI element.
            /// </summary>
            [RepositoryItemAttribute("1fb620f9-11db-4488-ae9e-8ae7fd15c566")]
            public virtual Button East6
            {
                get
                {
                    // The exact title must match, so this works only while the window shows that
                    // title.
                    return _east6Info.CreateAdapter<Button>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the East 6 UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("1fb620f9-11db-4488-ae9e-8ae7fd15c566")]
            public virtual RepoItemInfo East6Info
            {
                get
                {
                    return _east6Info;
                }
            }
        }
    }
}
