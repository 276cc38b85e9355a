/*
 * Maps the MainWindow form, and the design and log child windows beneath it, to typed Ranorex
 * adapters so test code can reach controls through properties instead of raw paths. The
 * constructor passes the form's absolute RanoreXPath to the base class, then builds two nested
 * folders and fourteen item infos. Each info holds a path relative to this form, a 30000
 * millisecond search timeout and an id that matches the attribute on its property. An adapter
 * property asks its info to find the element when read. An Info property returns the stored
 * description, so callers can check for the element without forcing a lookup that throws.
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
        /// The class representing the MasterRepository.MainWindowAppFolder element repository folder.
        /// </summary>
        [RepositoryFolder("15102e12-8654-4b34-aad6-6755182e9d26")]
        public class MainWindowAppFolder : RepoGenBaseFolder
        {
            /// <summary>
            /// Nested folder for the pnlCommonParameters panel. The constructor builds it once, and
            /// PnlCommonParameters returns this same instance on every read, so all callers share
            /// its item infos.
            /// </summary>
            private PnlCommonParametersFolder _pnlcommonparameters;

            /// <summary>
            /// Nested folder for the pnlUserControlCollection panel. It is built once, like the
            /// field above, and PnlUserControlCollection returns it unchanged.
            /// </summary>
            private PnlUserControlCollectionFolder _pnlusercontrolcollection;
            
            /// <summary>
            /// Describes the log text box. It sits in a ChildWindow form, not in the
            /// DesignChildWindow form that most items below go through.
            /// </summary>
            private RepoItemInfo _txtlogInfo;
            
            /// <summary>
            /// Describes the Two Samples button inside the rbnBarEastContinuous bar of the main
            /// ribbon control.
            /// </summary>
            private RepoItemInfo _twosamplesInfo;
            
            /// <summary>
            /// Describes a ribbon container that is chosen by its position among siblings, not by a
            /// name of its own.
            /// </summary>
            private RepoItemInfo _groupingInfo;
            
            /// <summary>
            /// Describes the ribbon element whose accessible name is exactly Continuous.
            /// </summary>
            private RepoItemInfo _continuousInfo;
            
            /// <summary>
            /// Describes a toolbar element in the design child window that is matched by the start
            /// of its accessible name.
            /// </summary>
            private RepoItemInfo _designcontinuousendpointtwosampleInfo;
            
            private RepoItemInfo _lbltypeierrorInfo;
            
            private RepoItemInfo _txttypeierrorInfo;
            
            /// <summary>
            /// Label and combo box for the trial type, both direct children of pnlCommonControls.
            /// </summary>
            private RepoItemInfo _lbltrialtypeInfo;
            
            private RepoItemInfo _cmbtrialtypeInfo;
            
            /// <summary>
            /// Compute button of the design child window.
            /// </summary>
            private RepoItemInfo _btncomputeInfo;
            
            /// <summary>
            /// Status bar matched by accessible name only.
            /// </summary>
            private RepoItemInfo _dotnetbarbarInfo;
            
            /// <summary>
            /// Close button of the design child window.
            /// </summary>
            private RepoItemInfo _closeInfo;
            
            /// <summary>
            /// Drop-down button that belongs to the cmbTrialType combo box.
            /// </summary>
            private RepoItemInfo _openInfo;
            
            /// <summary>
            /// Combo box named cmbLooks in pnlCommonControls.
            /// </summary>
            private RepoItemInfo _cmblooksInfo;
            
            /// <summary>
            /// Initializes a new instance of the <see cref="MainWindowAppFolder"/> class.
            /// </summary>
            public MainWindowAppFolder(RepoGenBaseFolder parentFolder) : 
                    base("MainWindow", "/form[@controlname='MainWindow']", parentFolder, ((Duration)(30000)), null, true, "15102e12-8654-4b34-aad6-6755182e9d26", "")
            {
                // Both nested folders receive this folder as their parent. Their relative paths,
                // which begin with ?/?/form, are therefore resolved beneath the MainWindow form.
                _pnlcommonparameters = new PnlCommonParametersFolder(this);
                _pnlusercontrolcollection = new PnlUserControlCollectionFolder(this);
                // Each ?/ step matches exactly one element of any role. The ChildWindow form must
                // therefore sit two levels below MainWindow, and the text box two levels below
                // UcLog. If the depth differs, TxtLog throws once the 30000 millisecond timeout
                // runs out.
                _txtlogInfo = new RepoItemInfo(this, "TxtLog", ((RxPath)("?/?/form[@controlname=\'ChildWindow\']/container[@controlname=\'UcLog\']/?/?/text[@controlname=\'txtLog\']")), ((Duration)(30000)), null, "75e7c701-dad7-42f5-87c3-2e9c4cfe120f");
                // The // after rbnBarEastContinuous searches at any depth. The button is still
                // found if groups inside that bar are rearranged, as long as its accessible name
                // stays exactly Two Samples.
                _twosamplesInfo = new RepoItemInfo(this, "TwoSamples", ((RxPath)("container[@controlname=\'rbnctrlArchitect\']/?/?/container[@controlname=\'rbnBarEast" +
                            "Continuous\']//button[@accessiblename=\'Two Samples\']")), ((Duration)(30000)), null, "6b4e417b-4bbe-4fdd-b32c-ffd61d40a834");
                // container[1] takes the first container child of the default-role element by
                // index. Adding or reordering containers there silently changes which element
                // Grouping returns; no error is raised.
                _groupingInfo = new RepoItemInfo(this, "Grouping", ((RxPath)("container[@controlname=\'rbnctrlArchitect\']/container[@controlname=\'ඇ\']/elem" +
                            "ent[@accessiblerole=\'Default\']/container[1]")), ((Duration)(30000)), null, "c116a7e1-00a7-489c-967f-db3e40ffeff6");
                // Matches by accessible name at any depth below the ribbon control. The path does
                // not tell apart two elements that both carry the name Continuous.
                _continuousInfo = new RepoItemInfo(this, "Continuous", ((RxPath)("container[@controlname=\'rbnctrlArchitect\']//element[@accessiblename=\'Contin" +
                            "uous\']")), ((Duration)(30000)), null, "17ff5a02-8d0a-48db-bd0c-269c6aaae0f2");
                // ~ applies a regular expression. ^Design:\ Continuous\ Endpoi is anchored at the
                // start of the name, so any accessible name that begins with that text matches,
                // for example one that goes on to end in TwoSample.
                _designcontinuousendpointtwosampleInfo = new RepoItemInfo(this, "DesignContinuousEndpointTwoSample", ((RxPath)("?/?/form[@controlname=\'DesignChildWindow\']/container[@controlname=\'panel1\']//to" +
                            "olbar[@accessiblename=\'bar1\']/element[@accessiblename~\'^Design:\\ Continuous\\ E" +
                            "ndpoi\']")), ((Duration)(30000)), null, "325a5923-69a0-40c0-8ddf-3ad57fa3273a");
                // Walks from DesignChildWindow through panel1, commonContainer,
                // pnlUserControlCollection and the tabErrRates page down to pnlSymmetricAlpha. It
                // is the same panel that PnlUserControlCollection.PnlSymmetricAlpha describes, but
                // the label is held here as a direct item of this folder.
                _lbltypeierrorInfo = new RepoItemInfo(this, "LblTypeIError", ((RxPath)("?/?/form[@controlname=\'DesignChildWindow\']/container[@controlname=\'panel" +
                            "1\']//container[@controlname=\'commonContainer\']/?/?/container[@controlname=\'pnlUs" +
                            "erControlCollection\']//tabpage[@controlname=\'tabErrRates\']/?/?/container[@contro" +
                            "lname=\'commonContainer_designContainerUC_commonDesignParam\']/container[@controlna" +
                            "me=\'pnlSymmetricAlpha\']/text[@controlname=\'lblTypeIError\']")), ((Duration)(30000)), null, "1ffb64b8-5a86-43a8-b360-d767c9f5cf23");
                // Same route as LblTypeIError, with the last step changed to the txtTypeIError
                // text box. A layout change anywhere along this chain has to be made in both
                // paths.
                _txttypeierrorInfo = new RepoItemInfo(this, "TxtTypeIError", ((RxPath)("?/?/form[@controlname=\'DesignChildWindow\']/container[@controlname=\'panel1\'" +
                            "]//container[@controlname=\'commonContainer\']/?/?/container[@controlname=\'pnlUserC" +
                            "ontrolCollection\']//tabpage[@controlname=\'tabErrRates\']/?/?/container[@controlname" +
                            "=\'commonContainer_designContainerUC_commonDesignParam\']/container[@controlname=\'pn" +
                            "lSymmetricAlpha\']/text[@controlname=\'txtTypeIError\']")), ((Duration)(30000)), null, "1140f454-9080-4013-904d-b7d773f2bf1a");
                // Branches into pnlCommonControls inside commonContainer instead of into
                // pnlUserControlCollection.
                _lbltrialtypeInfo = new RepoItemInfo(this, "LblTrialType", ((RxPath)("?/?/form[@controlname=\'DesignChildWindow\']/container[@controlname=\'panel" +
                            "1\']//container[@controlname=\'commonContainer\']/?/?/container[@controlname=\'pnlCo" +
                            "mmonControls\']/text[@controlname=\'lblTrialType\']")), ((Duration)(30000)), null, "14f23221-b1bf-43b8-9c07-15ada4053889");
                // Same route as LblTrialType, ending at the combo box instead of the label.
                _cmbtrialtypeInfo = new RepoItemInfo(this, "CmbTrialType", ((RxPath)("?/?/form[@controlname=\'DesignChildWindow\']/container[@controlname=\'panel" +
                            "1\']//container[@controlname=\'commonContainer\']/?/?/container[@controlname=\'pnlCo" +
                            "mmonControls\']/combobox[@controlname=\'cmbTrialType\']")), ((Duration)(30000)), null, "e3515fc1-ecac-41d1-8eb5-35363ca51cbd");
                // The button must be a direct child of pnlButtonCollection, which sits two
                // arbitrary levels below commonContainer.
                _btncomputeInfo = new RepoItemInfo(this, "BtnCompute", ((RxPath)("?/?/form[@controlname=\'DesignChildWindow\']/container[@controlname=\'panel1\'" +
                            "]//container[@controlname=\'commonContainer\']/?/?/container[@controlname=\'pnlButto" +
                            "nCollection\']/button[@controlname=\'btnCompute\']")), ((Duration)(30000)), null, "da5cf6d8-7c9d-45a9-bae1-041ee9cbf039");
                // Only the accessible name is checked, so the first status bar two levels down
                // that carries that name is the one used.
                _dotnetbarbarInfo = new RepoItemInfo(this, "DotNetBarBar", ((RxPath)("?/?/statusbar[@accessiblename=\'DotNetBar Bar\']")), ((Duration)(30000)), null, "43dbe81c-30ec-489e-966d-1bc1bfd968c7");
                // Accepts a Close button exactly two levels below DesignChildWindow and names no
                // panel in between.
                _closeInfo = new RepoItemInfo(this, "Close", ((RxPath)("?/?/form[@controlname=\'DesignChildWindow\']/?/?/button[@accessiblename=\'Close\']")), ((Duration)(30000)), null, "c820b843-ef23-45b1-9233-6376845017f7");
                // Reaches cmbTrialType through panelDesign, not through commonContainer as
                // CmbTrialType does, and then takes its child button named Open. If the two routes
                // stop leading to the same combo box, the two items refer to different controls.
                _openInfo = new RepoItemInfo(this, "Open", ((RxPath)("?/?/form[@controlname=\'DesignChildWindow\']/?/?/container[@controlname=\'panelDesign" +
                            "\']//container[@controlname=\'pnlCommonControls\']/combobox[@controlname=\'cmbTrialT" +
                            "ype\']/button[@accessiblename=\'Open\']")), ((Duration)(30000)), null, "b8b613d2-819c-436c-a366-61f0c6ad6247");
                // Here panelDesign must be a direct child of panel1. The Open path allows two
                // arbitrary levels before panelDesign, so the two items tolerate different
                // layouts.
                _cmblooksInfo = new RepoItemInfo(this, "CmbLooks", ((RxPath)("?/?/form[@controlname=\'DesignChildWindow\']/container[@controlname=\'panel1\']/" +
                            "container[@controlname=\'panelDesign\']//container[@controlname=\'pnlCommonControls" +
                            "\']/combobox[@controlname=\'cmbLooks\']")), ((Duration)(30000)), null, "7a3f5421-aab4-4f21-b6dd-509c814647da");
            }
            
            /// <summary>
            /// Gets a Form representing the MainWindow UI element.
            /// </summary>
            [RepositoryItemAttribute("15102e12-8654-4b34-aad6-6755182e9d26")]
            public virtual Form Self
            {
                get
                {
                    // Passing true makes CreateAdapter throw instead of returning null when the
                    // form is not found within the search timeout. To test for presence without an
                    // exception, use SelfInfo.
                    return _selfInfo.CreateAdapter<Form>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the MainWindow UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("15102e12-8654-4b34-aad6-6755182e9d26")]
            public virtual RepoItemInfo SelfInfo
            {
                get
                {
                    // _selfInfo comes from the base class and is built from the path passed to the
                    // base constructor.
                    return _selfInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the txtLog UI element.
            /// </summary>
            [RepositoryItemAttribute("75e7c701-dad7-42f5-87c3-2e9c4cfe120f")]
            public virtual Text TxtLog
            {
                get
                {
                    return _txtlogInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the txtLog UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("75e7c701-dad7-42f5-87c3-2e9c4cfe120f")]
            public virtual RepoItemInfo TxtLogInfo
            {
                get
                {
                    return _txtlogInfo;
                }
            }
            
            /// <summary>
            /// Gets a Button representing the Two Samples UI element.
            /// </summary>
            [RepositoryItemAttribute("6b4e417b-4bbe-4fdd-b32c-ffd61d40a834")]
            public virtual Button TwoSamples
            {
                get
                {
                    return _twosamplesInfo.CreateAdapter<Button>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the Two Samples UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("6b4e417b-4bbe-4fdd-b32c-ffd61d40a834")]
            public virtual RepoItemInfo TwoSamplesInfo
            {
                get
                {
                    return _twosamplesInfo;
                }
            }
            
            /// <summary>
            /// Gets a Container representing the ඇ UI element.
            /// </summary>
            [RepositoryItemAttribute("c116a7e1-00a7-489c-967f-db3e40ffeff6")]
            public virtual Container Grouping
            {
                get
                {
                    return _groupingInfo.CreateAdapter<Container>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the ඇ UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("c116a7e1-00a7-489c-967f-db3e40ffeff6")]
            public virtual RepoItemInfo GroupingInfo
            {
                get
                {
                    return _groupingInfo;
                }
            }
            
            /// <summary>
            /// Gets a Unknown representing the Continuous UI element.
            /// </summary>
            [RepositoryItemAttribute("17ff5a02-8d0a-48db-bd0c-269c6aaae0f2")]
            public virtual Unknown Continuous
            {
                get
                {
                    // The path targets a generic element role, so the adapter is Unknown and
                    // exposes only the members shared by all adapters.
                    return _continuousInfo.CreateAdapter<Unknown>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the Continuous UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("17ff5a02-8d0a-48db-bd0c-269c6aaae0f2")]
            public virtual RepoItemInfo ContinuousInfo
            {
                get
                {
                    return _continuousInfo;
                }
            }
            
            /// <summary>
            /// Gets a Unknown representing the Design: Continuous Endpoint TwoSample UI element.
            /// </summary>
            [RepositoryItemAttribute("325a5923-69a0-40c0-8ddf-3ad57fa3273a")]
            public virtual Unknown DesignContinuousEndpointTwoSample
            {
                get
                {
                    // Resolved on every read through the prefix match. A toolbar element whose
                    // name loses that prefix makes this getter throw.
                    return _designcontinuousendpointtwosampleInfo.CreateAdapter<Unknown>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the Design: Continuous Endpoint TwoSample UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("325a5923-69a0-40c0-8ddf-3ad57fa3273a")]
            public virtual RepoItemInfo DesignContinuousEndpointTwoSampleInfo
            {
                get
                {
                    return _designcontinuousendpointtwosampleInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the lblTypeIError UI element.
            /// </summary>
            [RepositoryItemAttribute("1ffb64b8-5a86-43a8-b360-d767c9f5cf23")]
            public virtual Text LblTypeIError
            {
                get
                {
                    return _lbltypeierrorInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the lblTypeIError UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("1ffb64b8-5a86-43a8-b360-d767c9f5cf23")]
            public virtual RepoItemInfo LblTypeIErrorInfo
            {
                get
                {
                    return _lbltypeierrorInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the txtTypeIError UI element.
            /// </summary>
            [RepositoryItemAttribute("1140f454-9080-4013-904d-b7d773f2bf1a")]
            public virtual Text TxtTypeIError
            {
                get
                {
                    // The text box resolves only while the tabErrRates page content exists. The
                    // path runs through that page.
                    return _txttypeierrorInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the txtTypeIError UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("1140f454-9080-4013-904d-b7d773f2bf1a")]
            public virtual RepoItemInfo TxtTypeIErrorInfo
            {
                get
                {
                    return _txttypeierrorInfo;
                }
            }
            
            /// <summary>
            /// Gets a Text representing the lblTrialType UI element.
            /// </summary>
            [RepositoryItemAttribute("14f23221-b1bf-43b8-9c07-15ada4053889")]
            public virtual Text LblTrialType
            {
                get
                {
                    return _lbltrialtypeInfo.CreateAdapter<Text>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the lblTrialType UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("14f23221-b1bf-43b8-9c07-15ada4053889")]
            public virtual RepoItemInfo LblTrialTypeInfo
            {
                get
                {
                    return _lbltrialtypeInfo;
                }
            }
            
            /// <summary>
            /// Gets a ComboBox representing the cmbTrialType UI element.
            /// </summary>
            [RepositoryItemAttribute("e3515fc1-ecac-41d1-8eb5-35363ca51cbd")]
            public virtual ComboBox CmbTrialType
            {
                get
                {
                    // Throws like the other getters if the design window's pnlCommonControls panel
                    // is absent.
                    return _cmbtrialtypeInfo.CreateAdapter<ComboBox>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the cmbTrialType UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("e3515fc1-ecac-41d1-8eb5-35363ca51cbd")]
            public virtual RepoItemInfo CmbTrialTypeInfo
            {
                get
                {
                    return _cmbtrialtypeInfo;
                }
            }
            
            /// <summary>
            /// Gets a Button representing the btnCompute UI element.
            /// </summary>
            [RepositoryItemAttribute("da5cf6d8-7c9d-45a9-bae1-041ee9cbf039")]
            public virtual Button BtnCompute
            {
                get
                {
                    return _btncomputeInfo.CreateAdapter<Button>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the btnCompute UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("da5cf6d8-7c9d-45a9-bae1-041ee9cbf039")]
            public virtual RepoItemInfo BtnComputeInfo
            {
                get
                {
                    return _btncomputeInfo;
                }
            }
            
            /// <summary>
            /// Gets a StatusBar representing the DotNetBar Bar UI element.
            /// </summary>
            [RepositoryItemAttribute("43dbe81c-30ec-489e-966d-1bc1bfd968c7")]
            public virtual StatusBar DotNetBarBar
            {
                get
                {
                    return _dotnetbarbarInfo.CreateAdapter<StatusBar>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the DotNetBar Bar UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("43dbe81c-30ec-489e-966d-1bc1bfd968c7")]
            public virtual RepoItemInfo DotNetBarBarInfo
            {
                get
                {
                    return _dotnetbarbarInfo;
                }
            }
            
            /// <summary>
            /// Gets a Button representing the Close UI element.
            /// </summary>
            [RepositoryItemAttribute("c820b843-ef23-45b1-9233-6376845017f7")]
            public virtual Button Close
            {
                get
                {
                    // Resolves the Close button at the moment of reading. Clicking it may remove
                    // the window, so later reads of items under DesignChildWindow can throw.
                    return _closeInfo.CreateAdapter<Button>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the Close UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("c820b843-ef23-45b1-9233-6376845017f7")]
            public virtual RepoItemInfo CloseInfo
            {
                get
                {
                    return _closeInfo;
                }
            }
            
            /// <summary>
            /// Gets a Button representing the Open UI element.
            /// </summary>
            [RepositoryItemAttribute("b8b613d2-819c-436c-a366-61f0c6ad6247")]
            public virtual Button Open
            {
                get
                {
                    return _openInfo.CreateAdapter<Button>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the Open UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("b8b613d2-819c-436c-a366-61f0c6ad6247")]
            public virtual RepoItemInfo OpenInfo
            {
                get
                {
                    return _openInfo;
                }
            }
            
            /// <summary>
            /// Gets a ComboBox representing the cmbLooks UI element.
            /// </summary>
            [RepositoryItemAttribute("7a3f5421-aab4-4f21-b6dd-509c814647da")]
            public virtual ComboBox CmbLooks
            {
                get
                {
                    return _cmblooksInfo.CreateAdapter<ComboBox>(true);
                }
            }
            
            /// <summary>
            /// Gets the recorded repository item information for the cmbLooks UI element.
            /// </summary>
            [RepositoryItemInfoAttribute("7a3f5421-aab4-4f21-b6dd-509c814647da")]
            public virtual RepoItemInfo CmbLooksInfo
            {
                get
                {
                    return _cmblooksInfo;
                }
            }
            
            /// <summary>
            /// Returns the folder built in the constructor, not a new one. Its folder id matches
            /// the RepositoryFolder id declared on PnlCommonParametersFolder.
            /// </summary>
            [RepositoryFolderAttribute("561a9b1c-c022-4783-bd03-0fbd12b0ca3a")]
            public virtual PnlCommonParametersFolder PnlCommonParameters
            {
                get
                {
                    return _pnlcommonparameters;
                }
            }

            /// <summary>
            /// Returns the folder built in the constructor, not a new one. Its folder id matches
            /// the RepositoryFolder id declared on PnlUserControlCollectionFolder.
            /// </summary>
            [RepositoryFolderAttribute("e6dff44b-463e-4677-a740-70ce8d8556b4")]
            public virtual PnlUserControlCollectionFolder PnlUserControlCollection
            {
                get
                {
                    return _pnlusercontrolcollection;
                }
            }
        }
    }
}
