namespace Master
{
    using Ranorex;
    using Ranorex.Core;
    using Ranorex.Core.Repository;
    using Ranorex.Core.Repository.Conditions;
    
    public partial class MasterRepositoryFolders
    {
        /// <summary>
        /// The class representing the MasterRepository.MyDocumentsAppFolder element repository folder.
        /// </summary>
        [RepositoryFolder("417467a6-b09d-421c-b086-340283711257")]
        public class MyDocumentsAppFolder : RepoGenBaseFolder
        {
            /// <summary>
            /// The tree is located partly by position under the shell window.
            /// </summary>
            private RepoItemInfo _tree100Info;
            
            /// <summary>
            /// Initializes a new instance of the <see cref="MyDocumentsAppFolder"/> class.
            /// </summary>
            public MyDocumentsAppFolder(RepoGenBaseFolder parentFolder) : 
                    base("MyDocuments", "/form[@title=\'My Documents\']", parentFolder, ((Duration)(30000)), null, true, "417467a6-b09d-421c-b086-340283711257", "")
            {
                // element[2] picks the second child by index. The window title must equal My
                // Documents exactly.
                _tree100Info = new RepoItemInfo(this, "Tree100", ((RxPath)("element[@class=\'ShellTabWindowClass\']/?/?/container[@class=\'DirectUIHWND\']/elem" +
                            "ent[2]/?/?/tree[@controlid=\'100\']")), ((Duration)(30000)), null, "c76729d5-bee8-41b5-ad86-89c81321054c");
            }
            
            /// <summary>
            /// Gets a Form representing the My Documents UI element.
            /// </summary>
            [RepositoryItemAttribute("417467a6-b09d-421c-b086-340283711257")]
            public virtual Form Self
            {
                get
                {
                    // This fails while the folder window shows any other title.
                    return _selfInfo.CreateAdapter<Form>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the My Documents UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("417467a6-b09d-421c-b086-340283711257")]
            public virtual RepoItemInfo SelfInfo
            {
                get
                {
                    return _selfInfo;
                }
            }
            
            /// <summary>
            /// Gets a Tree representing the tree100 UI element.
            /// </summary>
            [RepositoryItemAttribute("c76729d5-bee8-41b5-ad86-89c81321054c")]
            public virtual Tree Tree100
            {
                get
                {
                    // This returns the tree found through the positional path.
                    return _tree100Info.CreateAdapter<Tree>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the tree100 UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("c76729d5-bee8-41b5-ad86-89c81321054c")]
            public virtual RepoItemInfo Tree100Info
            {
                get
                {
                    return _tree100Info;
                }
            }
        }
    }
}
