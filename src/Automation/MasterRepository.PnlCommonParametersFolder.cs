namespace Master
{
    using Ranorex;
    using Ranorex.Core;
    using Ranorex.Core.Repository;
    using Ranorex.Core.Repository.Conditions;
    
    public partial class MasterRepositoryFolders
    {
        /// <summary>
        /// The class representing the MasterRepository.PnlCommonParametersFolder element repository folder.
        /// </summary>
        [RepositoryFolder("561a9b1c-c022-4783-bd03-0fbd12b0ca3a")]
        public class PnlCommonParametersFolder : RepoGenBaseFolder
        {
            /// <summary>
            /// All items in this folder use single-step paths, so they are searched only directly
            /// under the folder's own panel.
            /// </summary>
            private RepoItemInfo _lblallocationratioInfo;
            
            /// <summary>
            /// The field name keeps the lower-case "formula" suffix exactly as the property and
            /// item name spell it.
            /// </summary>
            private RepoItemInfo _lblallocationratioformulaInfo;
            
            /// <summary>
            /// The label and text fields come in pairs for allocation ratio, power and sample size.
            /// Only the text fields accept input.
            /// </summary>
            private RepoItemInfo _lblpowerInfo;
            
            private RepoItemInfo _lblsamplesizeInfo;
            
            /// <summary>
            /// Text field for the allocation ratio, resolved directly under pnlCommonParameters.
            /// </summary>
            private RepoItemInfo _txtallocationratioInfo;
            
            /// <summary>
            /// Text field for power. Whether it is editable or read back depends on the output
            /// choice made in the user-control collection folder.
            /// </summary>
            private RepoItemInfo _txtpowerInfo;
            
            /// <summary>
            /// Text field for sample size. It is resolved relative to this folder and is separate
            /// from the lblSampleSize held in the user-control collection folder.
            /// </summary>
            private RepoItemInfo _txtsamplesizeInfo;
            
            /// <summary>
            /// Initializes a new instance of the <see cref="PnlCommonParametersFolder"/> class.
            /// </summary>
            public PnlCommonParametersFolder(RepoGenBaseFolder parentFolder) : 
                    base("PnlCommonParameters", "?/?/form[@controlname=\'DesignChildWindow\']/container[@controlname=\'panel1\']//co" +
                            "ntainer[@controlname=\'commonContainer\']/?/?/container[@controlname=\'pnlUserCont" +
                            "rolCollection\']//tabpage[@controlname=\'tabErrRates\']/?/?/container[@controlname" +
                            "=\'commonContainer_designContainerUC_commonDesignParam\']/container[@controlname=" +
                            "\'pnlCommonParameters\']", parentFolder, ((Duration)(30000)), null, false, "561a9b1c-c022-4783-bd03-0fbd12b0ca3a", "")
            {
                // Every path here is resolved under the folder path given in the base call. If
                // pnlCommonParameters moves, that one base path must change, but these item paths
                // do not.
                _lblallocationratioInfo = new RepoItemInfo(this, "LblAllocationRatio", ((RxPath)("text[@controlname=\'lblAllocationRatio\']")), ((Duration)(30000)), null, "65d6c52c-594e-496c-851f-9a2c99acbef7");
                // Matched by exact control name. A control named lblAllocationRatio does not match
                // here, because the whole name is compared.
                _lblallocationratioformulaInfo = new RepoItemInfo(this, "LblAllocationRatioformula", ((RxPath)("text[@controlname=\'lblAllocationRatioformula\']")), ((Duration)(30000)), null, "389b7ce9-e416-49e4-864b-81b946a81260");
                // A single step below the panel, with no wildcards. An extra wrapping container in
                // the application breaks this match.
                _lblpowerInfo = new RepoItemInfo(this, "LblPower", ((RxPath)("text[@controlname=\'lblPower\']")), ((Duration)(30000)), null, "42d9cc1a-da80-44e2-8be7-78e48daa5810");
                // This sample-size label is the one under pnlCommonParameters. The user-control
                // collection folder has its own LblSampleSize on a different tab page.
                _lblsamplesizeInfo = new RepoItemInfo(this, "LblSampleSize", ((RxPath)("text[@controlname=\'lblSampleSize\']")), ((Duration)(30000)), null, "6d336b0c-ad66-43ac-8ecc-49bade3fbb28");
                // The same rule applies to each text field: it must be a direct child of the
                // panel.
                _txtallocationratioInfo = new RepoItemInfo(this, "TxtAllocationRatio", ((RxPath)("text[@controlname=\'txtAllocationRatio\']")), ((Duration)(30000)), null, "15e483a8-e861-48fc-990f-e0ea09a79595");
                // Text field for power, a direct child of the panel.
                _txtpowerInfo = new RepoItemInfo(this, "TxtPower", ((RxPath)("text[@controlname=\'txtPower\']")), ((Duration)(30000)), null, "904b11c3-611b-4bf3-86b4-238853077945");
                // Text field for sample size, a direct child of the panel.
                _txtsamplesizeInfo = new RepoItemInfo(this, "TxtSampleSize", ((RxPath)("text[@controlname=\'txtSampleSize\']")), ((Duration)(30000)), null, "fa55cd16-f132-4435-9277-2af4735d55a5");
            }
            
            /// <summary>
            /// Gets a Container representing the pnlCommonParameters UI element.
            /// </summary>
            [RepositoryItemAttribute("561a9b1c-c022-4783-bd03-0fbd12b0ca3a")]
            public virtual Container Self
            {
                // Self resolves the whole panel through the base path. It throws after 30 s if the
                // error-rates tab content is absent.
                get
                {
                    // The panel is returned as a Container adapter.
                    return _selfInfo.CreateAdapter<Container>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the pnlCommonParameters UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("561a9b1c-c022-4783-bd03-0fbd12b0ca3a")]
            public virtual RepoItemInfo SelfInfo
            {
                get
                {
                    // This returns the folder's own search description, set up by the base
                    // constructor.
                    return _selfInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the lblAllocationRatio UI element.
            /// </summary>
            [RepositoryItemAttribute("65d6c52c-594e-496c-851f-9a2c99acbef7")]
            public virtual Text LblAllocationRatio
            {
                get
                {
                    // This searches one level under the resolved panel each time it is read.
                    return _lblallocationratioInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the lblAllocationRatio UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("65d6c52c-594e-496c-851f-9a2c99acbef7")]
            public virtual RepoItemInfo LblAllocationRatioInfo
            {
                get
                {
                    return _lblallocationratioInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the lblAllocationRatioformula UI element.
            /// </summary>
            [RepositoryItemAttribute("389b7ce9-e416-49e4-864b-81b946a81260")]
            public virtual Text LblAllocationRatioformula
            {
                get
                {
                    // This returns the formula label next to the allocation ratio.
                    return _lblallocationratioformulaInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the lblAllocationRatioformula UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("389b7ce9-e416-49e4-864b-81b946a81260")]
            public virtual RepoItemInfo LblAllocationRatioformulaInfo
            {
                get
                {
                    return _lblallocationratioformulaInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the lblPower UI element.
            /// </summary>
            [RepositoryItemAttribute("42d9cc1a-da80-44e2-8be7-78e48daa5810")]
            public virtual Text LblPower
            {
                get
                {
                    // This resolves the power label.
                    return _lblpowerInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the lblPower UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("42d9cc1a-da80-44e2-8be7-78e48daa5810")]
            public virtual RepoItemInfo LblPowerInfo
            {
                get
                {
                    return _lblpowerInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the lblSampleSize UI element.
            /// </summary>
            [RepositoryItemAttribute("6d336b0c-ad66-43ac-8ecc-49bade3fbb28")]
            public virtual Text LblSampleSize
            {
                get
                {
                    // This resolves the sample-size label under pnlCommonParameters.
                    return _lblsamplesizeInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the lblSampleSize UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("6d336b0c-ad66-43ac-8ecc-49bade3fbb28")]
            public virtual RepoItemInfo LblSampleSizeInfo
            {
                get
                {
                    return _lblsamplesizeInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the txtAllocationRatio UI element.
            /// </summary>
            [RepositoryItemAttribute("15e483a8-e861-48fc-990f-e0ea09a79595")]
            public virtual Text TxtAllocationRatio
            {
                get
                {
                    // This throws if the allocation-ratio field is not found within 30000 ms.
                    return _txtallocationratioInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the txtAllocationRatio UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("15e483a8-e861-48fc-990f-e0ea09a79595")]
            public virtual RepoItemInfo TxtAllocationRatioInfo
            {
                get
                {
                    return _txtallocationratioInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the txtPower UI element.
            /// </summary>
            [RepositoryItemAttribute("904b11c3-611b-4bf3-86b4-238853077945")]
            public virtual Text TxtPower
            {
                get
                {
                    // This throws if the power field is not found within 30000 ms.
                    return _txtpowerInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the txtPower UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("904b11c3-611b-4bf3-86b4-238853077945")]
            public virtual RepoItemInfo TxtPowerInfo
            {
                get
                {
                    return _txtpowerInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the txtSampleSize UI element.
            /// </summary>
            [RepositoryItemAttribute("fa55cd16-f132-4435-9277-2af4735d55a5")]
            public virtual Text TxtSampleSize
            {
                get
                {
                    // This throws if the sample-size field is not found within 30000 ms.
                    return _txtsamplesizeInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the txtSampleSize UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("fa55cd16-f132-4435-9277-2af4735d55a5")]
            public virtual RepoItemInfo TxtSampleSizeInfo
            {
                get
                {
                    return _txtsamplesizeInfo;
                }
            }
        }
    }
}
