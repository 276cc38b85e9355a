namespace Master
{
    using Ranorex;
    using Ranorex.Core;
    using Ranorex.Core.Repository;
    using Ranorex.Core.Repository.Conditions;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Ranorex", "8.3")]
    public partial class MasterRepositoryFolders
    {
        /// <summary>
        /// The class representing the MasterRepository.WelcomeDialogAppFolder element repository folder.
        /// </summary>
        [RepositoryFolder("6f6205c0-6eac-4918-a0f9-034b94f2751f")]
        public class WelcomeDialogAppFolder : RepoGenBaseFolder
        {
            private RepoItemInfo _btnokInfo;

            private RepoItemInfo _btncancelInfo;
            
            /// <summary>
            /// Initializes a new instance of the <see cref="WelcomeDialogAppFolder"/> class.
            /// </summary>
            public WelcomeDialogAppFolder(RepoGenBaseFolder parentFolder) : 
                    base("WelcomeDialog", "/form[@controlname='WelcomeDialog']", parentFolder, ((Duration)(30000)), null, true, "6f6205c0-6eac-4918-a0f9-034b94f2751f", "")
            {
                _btnokInfo = new RepoItemInfo(this, "BtnOK", ((RxPath)("button[@controlname=\'btnOK\']")), ((Duration)(30000)), null, "c74f1029-ab18-43fe-b582-734c52885b06");
                _btncancelInfo = new RepoItemInfo(this, "BtnCancel", ((RxPath)("button[@controlname=\'btnCancel\']")), ((Duration)(30000)), null, "3400c8fa-0df9-4f56-8f60-9f2d91c812a8");
            }
            
            /// <summary>
            /// Gets a Form representing the WelcomeDialog UI element.
            /// </summary>
            [RepositoryItemAttribute("6f6205c0-6eac-4918-a0f9-034b94f2751f")]
            public virtual Form Self
            {
                get
                {
                    return _selfInfo.CreateAdapter<Form>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the WelcomeDialog UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("6f6205c0-6eac-4918-a0f9-034b94f2751f")]
            public virtual RepoItemInfo SelfInfo
            {
                get
                {
                    return _selfInfo;
                }
            }
            
            /// <summary>
            /// Gets a Button representing the btnOK UI element.
            /// </summary>
            [RepositoryItemAttribute("c74f1029-ab18-43fe-b582-734c52885b06")]
            public virtual Button BtnOK
            {
                get
                {
                    return _btnokInfo.CreateAdapter<Button>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the btnOK UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("c74f1029-ab18-43fe-b582-734c52885b06")]
            public virtual RepoItemInfo BtnOKInfo
            {
                get
                {
                    return _btnokInfo;
                }
            }
            
            /// <summary>
            /// Gets a Button representing the btnCancel UI element.
            /// </summary>
            [RepositoryItemAttribute("3400c8fa-0df9-4f56-8f60-9f2d91c812a8")]
            public virtual Button BtnCancel
            {
                get
                {
                    return _btncancelInfo.CreateAdapter<Button>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the btnCancel UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("3400c8fa-0df9-4f56-8f60-9f2d91c812a8")]
            public virtual RepoItemInfo BtnCancelInfo
            {
                get
                {
                    return _btncancelInfo;
                }
            }
        }
    }
}
