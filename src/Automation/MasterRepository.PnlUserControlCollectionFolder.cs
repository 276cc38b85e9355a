/*
 * Describes the pnlUserControlCollection panel in the design child window and twenty-one controls
 * beneath it: output radio buttons, mean and deviation text boxes, test option combo boxes, tab
 * pages and inner containers. The constructor passes the base class a path that begins with ?/?/
 * and false where the application folders pass true. The panel is therefore looked up beneath its
 * parent folder's element. Twelve item paths start with .// and search at any depth below the
 * panel. Nine start with ?/?/tabpagelist and need the tab page list exactly two levels down.
 * Adapter properties resolve elements when read; Info properties only return the stored
 * description.
 */
namespace Master
{
    using Ranorex;
    using Ranorex.Core;
    using Ranorex.Core.Repository;
    using Ranorex.Core.Repository.Conditions;
    
    public partial class MasterRepositoryFolders
    {
        /// <summary>
        /// The class representing the MasterRepository.PnlUserControlCollectionFolder element repository folder.
        /// </summary>
        [RepositoryFolder("e6dff44b-463e-4677-a740-70ce8d8556b4")]
        public class PnlUserControlCollectionFolder : RepoGenBaseFolder
        {
            /// <summary>
            /// Radio button that chooses power as the output. It lies in the commonDesignParam
            /// container of the tabErrRates page.
            /// </summary>
            private RepoItemInfo _rdboutputpowerInfo;
            
            /// <summary>
            /// Companion radio button that chooses sample size as the output. Same container as
            /// RdbOutputPower.
            /// </summary>
            private RepoItemInfo _rdboutputssInfo;
            
            /// <summary>
            /// The tabErrRates page itself, which contains most of the other controls described
            /// here.
            /// </summary>
            private RepoItemInfo _taberrratesInfo;
            
            /// <summary>
            /// Sample size label on the tabPageDesignParams page. It is not the lblSampleSize held
            /// by PnlCommonParametersFolder, which lies under pnlCommonParameters on tabErrRates.
            /// </summary>
            private RepoItemInfo _lblsamplesizeInfo;
            
            /// <summary>
            /// Label for modified power, in the endPointParamsUC container.
            /// </summary>
            private RepoItemInfo _lblmodifiedpowerInfo;
            
            /// <summary>
            /// Label for the control mean, inside grpMeanCtrl.
            /// </summary>
            private RepoItemInfo _lblmeancontrolInfo;
            
            /// <summary>
            /// Text box for the control mean, inside grpMeanCtrl.
            /// </summary>
            private RepoItemInfo _txtmeancontrolInfo;
            
            /// <summary>
            /// Label for standard deviation, inside grpStdDev.
            /// </summary>
            private RepoItemInfo _lblstddeviationInfo;
            
            /// <summary>
            /// Text box named txtSigma, inside grpStdDev.
            /// </summary>
            private RepoItemInfo _txtsigmaInfo;
            
            /// <summary>
            /// Label for the input method, in the endPointParamsUC container.
            /// </summary>
            private RepoItemInfo _lblinputmethodInfo;
            
            /// <summary>
            /// Combo box for the input method, in the endPointParamsUC container.
            /// </summary>
            private RepoItemInfo _cmbinputmethodInfo;
            
            /// <summary>
            /// Label for the test statistic.
            /// </summary>
            private RepoItemInfo _lblteststatInfo;
            
            /// <summary>
            /// Combo box for the test statistic.
            /// </summary>
            private RepoItemInfo _cmbteststatInfo;
            
            /// <summary>
            /// Label for the side type, in the commonDesignParam container.
            /// </summary>
            private RepoItemInfo _lblsidetypeInfo;
            
            /// <summary>
            /// Combo box for the side type, in the commonDesignParam container.
            /// </summary>
            private RepoItemInfo _cmbsidetypeInfo;
            
            /// <summary>
            /// Text box for modified power, next to LblModifiedPower.
            /// </summary>
            private RepoItemInfo _txtmodifiedpowerInfo;
            
            private RepoItemInfo _pnlsymmetricalphaInfo;
            
            /// <summary>
            /// Text box named txtMeanTRMTSup, the second text box in grpMeanCtrl beside
            /// txtMeanControl.
            /// </summary>
            private RepoItemInfo _txtmeantrmtsupInfo;
            
            /// <summary>
            /// Tab page matched by its accessible name, not by control name.
            /// </summary>
            private RepoItemInfo _testparametersInfo;
            
            /// <summary>
            /// The pnlCommonParameters panel, held here as a single item.
            /// </summary>
            private RepoItemInfo _pnlcommonparametersInfo;
            
            /// <summary>
            /// The commonDesignParam container, reached by a fixed-depth route.
            /// </summary>
            private RepoItemInfo _commoncontainerdesigncontaineruccommonInfo;
            
            /// <summary>
            /// Initializes a new instance of the <see cref="PnlUserControlCollectionFolder"/> class.
            /// </summary>
            public PnlUserControlCollectionFolder(RepoGenBaseFolder parentFolder) : 
                    base("PnlUserControlCollection", "?/?/form[@controlname=\'DesignChildWindow\']/container[@controlname=\'panel1\']//co" +
                            "ntainer[@controlname=\'commonContainer\']/?/?/container[@controlname=\'pnlUserCont" +
                            "rolCollection\']", parentFolder, ((Duration)(30000)), null, false, "e6dff44b-463e-4677-a740-70ce8d8556b4", "")
            {
                // .// starts at this panel and searches any depth for the tabErrRates page. ?/?/
                // then skips exactly two levels to the commonDesignParam container. The radio
                // button must be a direct child of that container.
                _rdboutputpowerInfo = new RepoItemInfo(this, "RdbOutputPower", ((RxPath)(".//tabpage[@controlname=\'tabErrRates\']/?/?/container[@controlname=\'commo" +
                            "nContainer_designContainerUC_commonDesignParam\']/radiobutton[@controlname=\'rdbOut" +
                            "putPower\']")), ((Duration)(30000)), null, "538361a8-902e-4f4e-b836-93787ff87856");
                // Same route as RdbOutputPower; only the final control name differs. Moving either
                // radio button out of the container breaks both items in the same way.
                _rdboutputssInfo = new RepoItemInfo(this, "RdbOutputSS", ((RxPath)(".//tabpage[@controlname=\'tabErrRates\']/?/?/container[@controlname=\'commo" +
                            "nContainer_designContainerUC_commonDesignParam\']/radiobutton[@controlname=\'rdbOut" +
                            "putSS\']")), ((Duration)(30000)), null, "fa684cb9-bb3c-4181-af01-3a15fc09ec50");
                // ?/?/tabpagelist requires tabDesignPanel exactly two levels below this panel.
                // Unlike the .// paths, it fails if the tab page list moves to another depth.
                _taberrratesInfo = new RepoItemInfo(this, "TabErrRates", ((RxPath)("?/?/tabpagelist[@controlname=\'tabDesignPanel\']/tabpage[@controlname=\'tab" +
                            "ErrRates\']")), ((Duration)(30000)), null, "1ad66096-d63f-4c46-a03e-606c44e96c11");
                // The one item here that names the tabPageDesignParams page. It then passes
                // through commonContainer_designUC_commonDesignParamsUC and two arbitrary levels
                // to the label.
                _lblsamplesizeInfo = new RepoItemInfo(this, "LblSampleSize", ((RxPath)("?/?/tabpagelist[@controlname=\'tabDesignPanel\']/tabpage[@controlname=\'t" +
                            "abPageDesignParams\']/?/?/container[@controlname=\'commonContainer_designUC_common" +
                            "DesignParamsUC\']/?/?/text[@controlname=\'lblSampleSize\']")), ((Duration)(30000)), null, "01c6048a-5141-412d-9ecc-7e1b17aa722c");
                // Fixed-depth route into tabErrRates, then into endPointParamsUC, then two
                // arbitrary levels down to the label.
                _lblmodifiedpowerInfo = new RepoItemInfo(this, "LblModifiedPower", ((RxPath)("?/?/tabpagelist[@controlname=\'tabDesignPanel\']/tabpage[@controlname" +
                            "=\'tabErrRates\']/?/?/container[@controlname=\'commonContainer_designContainerUC_e" +
                            "ndPointParamsUC\']/?/?/text[@controlname=\'lblModifiedPower\']")), ((Duration)(30000)), null, "b5eae596-695f-4d8a-9625-f674ad92e2bc");
                // Descends through endPointParamsUC and tblPanelDiffOfMeans into grpMeanCtrl. The
                // label must be a direct child of grpMeanCtrl.
                _lblmeancontrolInfo = new RepoItemInfo(this, "LblMeanControl", ((RxPath)(".//tabpage[@controlname=\'tabErrRates\']/?/?/container[@controlname=\'co" +
                            "mmonContainer_designContainerUC_endPointParamsUC\']/?/?/container[@controlname=\'tb" +
                            "lPanelDiffOfMeans\']/container[@controlname=\'grpMeanCtrl\']/text[@controlname=\'lblMea" +
                            "nControl\']")), ((Duration)(30000)), null, "6fc51374-a4e0-49d7-91e0-b63ec65ee39b");
                // Same route as LblMeanControl, ending at txtMeanControl. The two paths must
                // change together.
                _txtmeancontrolInfo = new RepoItemInfo(this, "TxtMeanControl", ((RxPath)(".//tabpage[@controlname=\'tabErrRates\']/?/?/container[@controlname=\'co" +
                            "mmonContainer_designContainerUC_endPointParamsUC\']/?/?/container[@controlname=\'tb" +
                            "lPanelDiffOfMeans\']/container[@controlname=\'grpMeanCtrl\']/text[@controlname=\'txtMean" +
                            "Control\']")), ((Duration)(30000)), null, "7800c6b9-807e-4383-912d-7d3648570de9");
                // Reaches grpStdDev two levels below endPointParamsUC, skipping
                // tblPanelDiffOfMeans, which the mean items pass through.
                _lblstddeviationInfo = new RepoItemInfo(this, "LblStdDeviation", ((RxPath)(".//tabpage[@controlname=\'tabErrRates\']/?/?/container[@controlname=\'co" +
                            "mmonContainer_designContainerUC_endPointParamsUC\']/?/?/container[@controlname=\'gr" +
                            "pStdDev\']/text[@controlname=\'lblStdDeviation\']")), ((Duration)(30000)), null, "1eb49918-6577-42a4-a3ec-5f6b65f24790");
                // Same route as LblStdDeviation, ending at txtSigma.
                _txtsigmaInfo = new RepoItemInfo(this, "TxtSigma", ((RxPath)(".//tabpage[@controlname=\'tabErrRates\']/?/?/container[@controlname=\'commonCont" +
                            "ainer_designContainerUC_endPointParamsUC\']/?/?/container[@controlname=\'grpStdDev\']/" +
                            "text[@controlname=\'txtSigma\']")), ((Duration)(30000)), null, "882a0186-daec-43d9-a514-3cc5999479e3");
                // Fixed-depth ?/?/tabpagelist route, like TabErrRates, into endPointParamsUC and
                // then two arbitrary levels to the label.
                _lblinputmethodInfo = new RepoItemInfo(this, "LblInputMethod", ((RxPath)("?/?/tabpagelist[@controlname=\'tabDesignPanel\']/tabpage[@controlname=" +
                            "\'tabErrRates\']/?/?/container[@controlname=\'commonContainer_designContainerUC_end" +
                            "PointParamsUC\']/?/?/text[@controlname=\'lblInputMethod\']")), ((Duration)(30000)), null, "d7c38a1f-855e-4e94-ba82-948b74037ac9");
                // Same route as LblInputMethod, but ends at a combobox role, so a label with that
                // control name would not match.
                _cmbinputmethodInfo = new RepoItemInfo(this, "CmbInputMethod", ((RxPath)("?/?/tabpagelist[@controlname=\'tabDesignPanel\']/tabpage[@controlname=" +
                            "\'tabErrRates\']/?/?/container[@controlname=\'commonContainer_designContainerUC_end" +
                            "PointParamsUC\']/?/?/combobox[@controlname=\'cmbInputMethod\']")), ((Duration)(30000)), null, "3dac9cd8-ebdb-4566-9746-e7a7f0d12ab3");
                // Same fixed-depth route as LblInputMethod, ending at the lblTestStat text.
                _lblteststatInfo = new RepoItemInfo(this, "LblTestStat", ((RxPath)("?/?/tabpagelist[@controlname=\'tabDesignPanel\']/tabpage[@controlname=\'ta" +
                            "bErrRates\']/?/?/container[@controlname=\'commonContainer_designContainerUC_endPoi" +
                            "ntParamsUC\']/?/?/text[@controlname=\'lblTestStat\']")), ((Duration)(30000)), null, "3ebf1f4d-6776-4a17-9ea8-5570246d7e86");
                // Same route again, ending at the cmbTestStat combo box.
                _cmbteststatInfo = new RepoItemInfo(this, "CmbTestStat", ((RxPath)("?/?/tabpagelist[@controlname=\'tabDesignPanel\']/tabpage[@controlname=\'ta" +
                            "bErrRates\']/?/?/container[@controlname=\'commonContainer_designContainerUC_endPoi" +
                            "ntParamsUC\']/?/?/combobox[@controlname=\'cmbTestStat\']")), ((Duration)(30000)), null, "7e1ad004-2b4f-4e7d-9b2f-b463e5c1ae87");
                // The side type label is a direct child of the commonDesignParam container, with
                // no ?/? steps after it.
                _lblsidetypeInfo = new RepoItemInfo(this, "LblSideType", ((RxPath)(".//tabpage[@controlname=\'tabErrRates\']/?/?/container[@controlname=\'commo" +
                            "nContainer_designContainerUC_commonDesignParam\']/text[@controlname=\'lblSideType\']")), ((Duration)(30000)), null, "a8b7c1a3-5756-41cf-8362-faebea4712e7");
                // Sibling of LblSideType in the same container, matched as a combo box.
                _cmbsidetypeInfo = new RepoItemInfo(this, "CmbSideType", ((RxPath)(".//tabpage[@controlname=\'tabErrRates\']/?/?/container[@controlname=\'commo" +
                            "nContainer_designContainerUC_commonDesignParam\']/combobox[@controlname=\'cmbSideTyp" +
                            "e\']")), ((Duration)(30000)), null, "65977d15-da52-4809-839f-f22bbf15dfe0");
                // Fixed-depth route matching the one LblModifiedPower uses, ending at the text
                // box.
                _txtmodifiedpowerInfo = new RepoItemInfo(this, "TxtModifiedPower", ((RxPath)("?/?/tabpagelist[@controlname=\'tabDesignPanel\']/tabpage[@controlname" +
                            "=\'tabErrRates\']/?/?/container[@controlname=\'commonContainer_designContainerUC_e" +
                            "ndPointParamsUC\']/?/?/text[@controlname=\'txtModifiedPower\']")), ((Duration)(30000)), null, "98e01fdb-dc71-4b6e-be25-91455b75d898");
                // Same panel that MainWindow's LblTypeIError and TxtTypeIError reach. Here it is
                // located at any depth below this panel rather than from the design window.
                _pnlsymmetricalphaInfo = new RepoItemInfo(this, "PnlSymmetricAlpha", ((RxPath)(".//tabpage[@controlname=\'tabErrRates\']/?/?/container[@controlname" +
                            "=\'commonContainer_designContainerUC_commonDesignParam\']/container[@controlname=\'" +
                            "pnlSymmetricAlpha\']")), ((Duration)(30000)), null, "a2175d25-da7a-4631-9189-d023a2bee60d");
                // Third control in grpMeanCtrl, found by the same route as TxtMeanControl.
                _txtmeantrmtsupInfo = new RepoItemInfo(this, "TxtMeanTRMTSup", ((RxPath)(".//tabpage[@controlname=\'tabErrRates\']/?/?/container[@controlname=" +
                            "\'commonContainer_designContainerUC_endPointParamsUC\']/?/?/container[@controlname" +
                            "=\'tblPanelDiffOfMeans\']/container[@controlname=\'grpMeanCtrl\']/text[@controlname=\'txt" +
                            "MeanTRMTSup\']")), ((Duration)(30000)), null, "769302a3-17df-45f6-9011-1d667b6738f7");
                // = compares the accessible name exactly. The seven trailing spaces in 'Test
                // Parameters       ' are part of the match, so a name with fewer spaces would not
                // be found.
                _testparametersInfo = new RepoItemInfo(this, "TestParameters", ((RxPath)(".//tabpage[@accessiblename=\'Test Parameters       \']")), ((Duration)(30000)), null, "d52772ee-450f-47ec-ae48-a9589d9cd2fb");
                // Points at the panel that PnlCommonParametersFolder uses as its own path. This
                // item yields a plain Container, while the folder gives typed access to the labels
                // and text boxes inside it.
                _pnlcommonparametersInfo = new RepoItemInfo(this, "PnlCommonParameters", ((RxPath)(".//tabpage[@controlname=\'tabErrRates\']/?/?/container[@controlname" +
                            "=\'commonContainer_designContainerUC_commonDesignParam\']/container[@controlname=\'" +
                            "pnlCommonParameters\']")), ((Duration)(30000)), null, "82cc06ee-5867-4062-af27-4731414f4de6");
                // Reaches the commonDesignParam container by the fixed-depth tabpagelist route.
                // RdbOutputPower and the other .// items reach a container of the same name by
                // searching at any depth.
                _commoncontainerdesigncontaineruccommonInfo = new RepoItemInfo(this, "CommonContainerDesignContainerUCCommon", ((RxPath)("?/?/tabpagelist[@controlname=\'tabDesignPanel\']/tabpage[@controlname=\'tab" +
                            "ErrRates\']/?/?/container[@controlname=\'commonContainer_designContainerUC_commonD" +
                            "esignParam\']")), ((Duration)(30000)), null, "9bdab4a0-b68c-462d-8a7a-ee3d0ccc0578");
            }
            
            /// <summary>
            /// Gets a Container representing the pnlUserControlCollection UI element.
            /// </summary>
            [RepositoryItemAttribute("e6dff44b-463e-4677-a740-70ce8d8556b4")]
            public virtual Container Self
            {
                get
                {
                    // Throws when pnlUserControlCollection is absent within the timeout. Every
                    // item in this folder resolves beneath that panel.
                    return _selfInfo.CreateAdapter<Container>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the pnlUserControlCollection UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("e6dff44b-463e-4677-a740-70ce8d8556b4")]
            public virtual RepoItemInfo SelfInfo
            {
                get
                {
                    // Built by the base class from the relative path given to the constructor.
                    return _selfInfo;
                }
            }
            
            /// <summary>
            /// Gets a RadioButton representing the rdbOutputPower UI element.
            /// </summary>
            [RepositoryItemAttribute("538361a8-902e-4f4e-b836-93787ff87856")]
            public virtual RadioButton RdbOutputPower
            {
                get
                {
                    // Each read resolves the radio button again through the info, so after a
                    // layout change the next read sees the current element.
                    return _rdboutputpowerInfo.CreateAdapter<RadioButton>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the rdbOutputPower UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("538361a8-902e-4f4e-b836-93787ff87856")]
            public virtual RepoItemInfo RdbOutputPowerInfo
            {
                get
                {
                    return _rdboutputpowerInfo;
                }
            }
            
            /// <summary>
            /// Gets a RadioButton representing the rdbOutputSS UI element.
            /// </summary>
            [RepositoryItemAttribute("fa684cb9-bb3c-4181-af01-3a15fc09ec50")]
            public virtual RadioButton RdbOutputSS
            {
                get
                {
                    return _rdboutputssInfo.CreateAdapter<RadioButton>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the rdbOutputSS UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("fa684cb9-bb3c-4181-af01-3a15fc09ec50")]
            public virtual RepoItemInfo RdbOutputSSInfo
            {
                get
                {
                    return _rdboutputssInfo;
                }
            }
            
            /// <summary>
            /// Gets a TabPage representing the tabErrRates UI element.
            /// </summary>
            [RepositoryItemAttribute("1ad66096-d63f-4c46-a03e-606c44e96c11")]
            public virtual TabPage TabErrRates
            {
                get
                {
                    // Returns the TabPage adapter. Opening this page can make the tabErrRates
                    // items below resolvable.
                    return _taberrratesInfo.CreateAdapter<TabPage>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the tabErrRates UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("1ad66096-d63f-4c46-a03e-606c44e96c11")]
            public virtual RepoItemInfo TabErrRatesInfo
            {
                get
                {
                    return _taberrratesInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the lblSampleSize UI element.
            /// </summary>
            [RepositoryItemAttribute("01c6048a-5141-412d-9ecc-7e1b17aa722c")]
            public virtual Text LblSampleSize
            {
                get
                {
                    // Resolves only while the tabPageDesignParams page content exists.
                    return _lblsamplesizeInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the lblSampleSize UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("01c6048a-5141-412d-9ecc-7e1b17aa722c")]
            public virtual RepoItemInfo LblSampleSizeInfo
            {
                get
                {
                    return _lblsamplesizeInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the lblModifiedPower UI element.
            /// </summary>
            [RepositoryItemAttribute("b5eae596-695f-4d8a-9625-f674ad92e2bc")]
            public virtual Text LblModifiedPower
            {
                get
                {
                    return _lblmodifiedpowerInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the lblModifiedPower UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("b5eae596-695f-4d8a-9625-f674ad92e2bc")]
            public virtual RepoItemInfo LblModifiedPowerInfo
            {
                get
                {
                    return _lblmodifiedpowerInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the lblMeanControl UI element.
            /// </summary>
            [RepositoryItemAttribute("6fc51374-a4e0-49d7-91e0-b63ec65ee39b")]
            public virtual Text LblMeanControl
            {
                get
                {
                    // Throws if grpMeanCtrl is not inside tblPanelDiffOfMeans.
                    return _lblmeancontrolInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the lblMeanControl UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("6fc51374-a4e0-49d7-91e0-b63ec65ee39b")]
            public virtual RepoItemInfo LblMeanControlInfo
            {
                get
                {
                    return _lblmeancontrolInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the txtMeanControl UI element.
            /// </summary>
            [RepositoryItemAttribute("7800c6b9-807e-4383-912d-7d3648570de9")]
            public virtual Text TxtMeanControl
            {
                get
                {
                    return _txtmeancontrolInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the txtMeanControl UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("7800c6b9-807e-4383-912d-7d3648570de9")]
            public virtual RepoItemInfo TxtMeanControlInfo
            {
                get
                {
                    return _txtmeancontrolInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the lblStdDeviation UI element.
            /// </summary>
            [RepositoryItemAttribute("1eb49918-6577-42a4-a3ec-5f6b65f24790")]
            public virtual Text LblStdDeviation
            {
                get
                {
                    return _lblstddeviationInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the lblStdDeviation UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("1eb49918-6577-42a4-a3ec-5f6b65f24790")]
            public virtual RepoItemInfo LblStdDeviationInfo
            {
                get
                {
                    return _lblstddeviationInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the txtSigma UI element.
            /// </summary>
            [RepositoryItemAttribute("882a0186-daec-43d9-a514-3cc5999479e3")]
            public virtual Text TxtSigma
            {
                get
                {
                    // Throws after the timeout when grpStdDev is missing.
                    return _txtsigmaInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the txtSigma UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("882a0186-daec-43d9-a514-3cc5999479e3")]
            public virtual RepoItemInfo TxtSigmaInfo
            {
                get
                {
                    return _txtsigmaInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the lblInputMethod UI element.
            /// </summary>
            [RepositoryItemAttribute("d7c38a1f-855e-4e94-ba82-948b74037ac9")]
            public virtual Text LblInputMethod
            {
                get
                {
                    return _lblinputmethodInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the lblInputMethod UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("d7c38a1f-855e-4e94-ba82-948b74037ac9")]
            public virtual RepoItemInfo LblInputMethodInfo
            {
                get
                {
                    return _lblinputmethodInfo;
                }
            }
            
            /// <summary>
            /// Gets a ComboBox representing the cmbInputMethod UI element.
            /// </summary>
            [RepositoryItemAttribute("3dac9cd8-ebdb-4566-9746-e7a7f0d12ab3")]
            public virtual ComboBox CmbInputMethod
            {
                get
                {
                    // Returns a ComboBox adapter for the input method combo box.
                    return _cmbinputmethodInfo.CreateAdapter<ComboBox>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the cmbInputMethod UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("3dac9cd8-ebdb-4566-9746-e7a7f0d12ab3")]
            public virtual RepoItemInfo CmbInputMethodInfo
            {
                get
                {
                    return _cmbinputmethodInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the lblTestStat UI element.
            /// </summary>
            [RepositoryItemAttribute("3ebf1f4d-6776-4a17-9ea8-5570246d7e86")]
            public virtual Text LblTestStat
            {
                get
                {
                    return _lblteststatInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the lblTestStat UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("3ebf1f4d-6776-4a17-9ea8-5570246d7e86")]
            public virtual RepoItemInfo LblTestStatInfo
            {
                get
                {
                    return _lblteststatInfo;
                }
            }
            
            /// <summary>
            /// Gets a ComboBox representing the cmbTestStat UI element.
            /// </summary>
            [RepositoryItemAttribute("7e1ad004-2b4f-4e7d-9b2f-b463e5c1ae87")]
            public virtual ComboBox CmbTestStat
            {
                get
                {
                    // Throws if cmbTestStat is missing.
                    return _cmbteststatInfo.CreateAdapter<ComboBox>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the cmbTestStat UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("7e1ad004-2b4f-4e7d-9b2f-b463e5c1ae87")]
            public virtual RepoItemInfo CmbTestStatInfo
            {
                get
                {
                    return _cmbteststatInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the lblSideType UI element.
            /// </summary>
            [RepositoryItemAttribute("a8b7c1a3-5756-41cf-8362-faebea4712e7")]
            public virtual Text LblSideType
            {
                get
                {
                    return _lblsidetypeInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the lblSideType UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("a8b7c1a3-5756-41cf-8362-faebea4712e7")]
            public virtual RepoItemInfo LblSideTypeInfo
            {
                get
                {
                    return _lblsidetypeInfo;
                }
            }
            
            /// <summary>
            /// Gets a ComboBox representing the cmbSideType UI element.
            /// </summary>
            [RepositoryItemAttribute("65977d15-da52-4809-839f-f22bbf15dfe0")]
            public virtual ComboBox CmbSideType
            {
                get
                {
                    // Returns a ComboBox adapter for the side type combo box.
                    return _cmbsidetypeInfo.CreateAdapter<ComboBox>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the cmbSideType UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("65977d15-da52-4809-839f-f22bbf15dfe0")]
            public virtual RepoItemInfo CmbSideTypeInfo
            {
                get
                {
                    return _cmbsidetypeInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the txtModifiedPower UI element.
            /// </summary>
            [RepositoryItemAttribute("98e01fdb-dc71-4b6e-be25-91455b75d898")]
            public virtual Text TxtModifiedPower
            {
                get
                {
                    return _txtmodifiedpowerInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the txtModifiedPower UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("98e01fdb-dc71-4b6e-be25-91455b75d898")]
            public virtual RepoItemInfo TxtModifiedPowerInfo
            {
                get
                {
                    return _txtmodifiedpowerInfo;
                }
            }
            
            /// <summary>
            /// Gets a Container representing the pnlSymmetricAlpha UI element.
            /// </summary>
            [RepositoryItemAttribute("a2175d25-da7a-4631-9189-d023a2bee60d")]
            public virtual Container PnlSymmetricAlpha
            {
                get
                {
                    return _pnlsymmetricalphaInfo.CreateAdapter<Container>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the pnlSymmetricAlpha UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("a2175d25-da7a-4631-9189-d023a2bee60d")]
            public virtual RepoItemInfo PnlSymmetricAlphaInfo
            {
                get
                {
                    return _pnlsymmetricalphaInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the txtMeanTRMTSup UI element.
            /// </summary>
            [RepositoryItemAttribute("769302a3-17df-45f6-9011-1d667b6738f7")]
            public virtual Text TxtMeanTRMTSup
            {
                get
                {
                    return _txtmeantrmtsupInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the txtMeanTRMTSup UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("769302a3-17df-45f6-9011-1d667b6738f7")]
            public virtual RepoItemInfo TxtMeanTRMTSupInfo
            {
                get
                {
                    return _txtmeantrmtsupInfo;
                }
            }
            
            /// <summary>
            /// Gets a TabPage representing the Test Parameters       UI element.
            /// </summary>
            [RepositoryItemAttribute("d52772ee-450f-47ec-ae48-a9589d9cd2fb")]
            public virtual TabPage TestParameters
            {
                get
                {
                    // Resolves by exact accessible name, trailing spaces included.
                    return _testparametersInfo.CreateAdapter<TabPage>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the Test Parameters       UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("d52772ee-450f-47ec-ae48-a9589d9cd2fb")]
            public virtual RepoItemInfo TestParametersInfo
            {
                get
                {
                    return _testparametersInfo;
                }
            }
            
            /// <summary>
            /// Gets a Container representing the pnlCommonParameters UI element.
            /// </summary>
            [RepositoryItemAttribute("82cc06ee-5867-4062-af27-4731414f4de6")]
            public virtual Container PnlCommonParameters
            {
                get
                {
                    // Plain Container adapter. Use MainWindow.PnlCommonParameters for typed
                    // children.
                    return _pnlcommonparametersInfo.CreateAdapter<Container>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the pnlCommonParameters UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("82cc06ee-5867-4062-af27-4731414f4de6")]
            public virtual RepoItemInfo PnlCommonParametersInfo
            {
                get
                {
                    return _pnlcommonparametersInfo;
                }
            }
            
            /// <summary>
            /// Gets a Container representing the commonContainer_designContainerUC_commonDesignParam UI element.
            /// </summary>
            [RepositoryItemAttribute("9bdab4a0-b68c-462d-8a7a-ee3d0ccc0578")]
            public virtual Container CommonContainerDesignContainerUCCommon
            {
                get
                {
                    // Container adapter for the commonDesignParam container, resolved by the
                    // fixed-depth route.
                    return _commoncontainerdesigncontaineruccommonInfo.CreateAdapter<Container>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the commonContainer_designContainerUC_commonDesignParam UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("9bdab4a0-b68c-462d-8a7a-ee3d0ccc0578")]
            public virtual RepoItemInfo CommonContainerDesignContainerUCCommonInfo
            {
                get
                {
                    return _commoncontainerdesigncontaineruccommonInfo;
                }
            }
        }
    }
}
