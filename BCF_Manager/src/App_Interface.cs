/*
 * Static bridge between the BCF manager and a host application. The host registers one
 * FensarexInterface implementation and several callback delegates, and the static methods pass
 * view, zoom, snapshot, selection and issue-import requests on to them. Each forwarding method
 * first checks whether an implementation is registered. When none is, it returns false or an empty
 * string, or does nothing, instead of throwing. ImportIssues is the one path that uses both sides:
 * it pulls field dictionaries and field flags from the host delegates, lets the implementation
 * build issues, then hands the issues back through AddIssues.
 */
using System;
using System.Collections.Generic;
using Fensarex.StrakonInterfaces.Services;
using System.Windows.Forms;

namespace BCF_Manager
{
    public class App_Interface
    {
        /// <summary>
        /// Forwards the pointer only when an implementation is registered; a call made before
        /// SetInterfaceImplementation is dropped, not stored for later.
        /// </summary>
        public static void SetEditor(IntPtr editorPtr)
        {
            if (Implementation != null)
            {
                Implementation.SetEditor(editorPtr);
            }
        }
        /// <summary>
        /// Replaces any earlier implementation; passing null makes every forwarding method fall
        /// back to its default result again.
        /// </summary>
        public static void SetInterfaceImplementation(FensarexInterface implementation)
        {
            Implementation = implementation;
        }

        public static void SetShowZoomMessageDelegate(ShowZoomMessageDelegate showZoomMessageDelegate)
        {
            ShowZoomMessage = showZoomMessageDelegate;
        }

        public static void SetAddZoomMessageDelegate(AddZoomMessageDelegate addZoomMessageDelegate)
        {
            AddZoomMessage = addZoomMessageDelegate;
        }

        /// <summary>
        /// Each Set...Delegate call overwrites the stored callback. ImportIssues needs AddIssues,
        /// GetDictionaries, GetEnabledFields and GetMandatoryFields all set before it does any
        /// work.
        /// </summary>
        public static void SetAddIssuesDelegate(AddIssuesDelegate addIssuesDelegate)
        {
            AddIssues = addIssuesDelegate;
        }

        public static void SetGetDictionariesDelegate(GetDictionariesDelegate getDictionariesDelegate)
        {
            GetDictionaries = getDictionariesDelegate;
        }

        public static void SetGetMandatoryFieldsDelegate(GetMandatoryFieldsDelegate getMandatoryFieldsDelegate)
        {
            GetMandatoryFields = getMandatoryFieldsDelegate;
        }
        public static void SetGetEnabledFieldsDelegate(GetEnabledFieldsDelegate getEnabledFieldsDelegate)
        {
            GetEnabledFields = getEnabledFieldsDelegate;
        }

        public static string GetToken()
        {
            return developersToken;
        }
        public static string GetRegistryValuePrefix()
        {
            return developersRegValPrefix;
        }
        /// <summary>
        /// Starts from an empty string and returns whatever Strakon.GetStrakonExePath writes into
        /// it for the given "BCFManagerControlLib\\" argument; if the call leaves it unchanged, the
        /// result is empty.
        /// </summary>
        public static string GetLanguageFilesPath()
        {
            string strakon_exe_path = "";
            Strakon.GetStrakonExePath(ref strakon_exe_path, "BCFManagerControlLib\\");
            return strakon_exe_path;
        }

        public static string GetApplicationName()
        {
            return Application.ProductName;
        }

        public static string GetApplicationClientId()
        {
            return developersClientId;
        }
        /// <summary>
        /// Takes the first form in Application.OpenForms and returns IntPtr.Zero when no form is
        /// open. Reading Handle makes WinForms create that form's window handle if it does not have
        /// one yet.
        /// </summary>
        public static IntPtr GetApplicationMainWindowHandle()
        {
            if (Application.OpenForms.Count > 0)
            {
                return Application.OpenForms[0].Handle;
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// False when no implementation is registered; otherwise the implementation's own success
        /// flag.
        /// </summary>
        public static bool CreateSnapshot(string snapshotPath)
        {
            if (Implementation == null)
                return false;
			return Implementation.CreateSnapshot(snapshotPath);
        }

        /// <summary>
        /// is2D is set to false before the null check, so the caller receives false on every return
        /// path; message is left as the caller passed it, and only resetView reaches the
        /// implementation.
        /// </summary>
        public static bool OkToSetView(ref string message, ref bool is2D, bool resetView = false)
        {
            is2D = false;
            if (Implementation == null)
                return false;
            return Implementation.OkToSetView(resetView);
        }

        public static void SetView2D(ViewPoint viewpoint, Settings settings)
        {
        }
        /// <summary>
        /// Applies the viewpoint through the implementation's SetView and returns false when none
        /// is registered.
        /// </summary>
        public static bool SetView3D(ViewPoint viewpoint, Settings settings)
        {
            if (Implementation == null)
                return false;
			return Implementation.SetView(viewpoint, settings);
        }

        public static void ZoomTo2D(ViewPoint viewpoint, Settings settings)
        {
        }

        /// <summary>
        /// Only viewpoint, settings and fullZoom are forwarded to ZoomTo; controlKeyPressed is not
        /// passed on.
        /// </summary>
        public static void ZoomTo3D(ViewPoint viewpoint, Settings settings, bool fullZoom, bool controlKeyPressed = false)
        {
            if (Implementation != null)
            {
                Implementation.ZoomTo(viewpoint, settings, fullZoom);
            }
        }
        public static bool CreateComponentCache(ViewPoint viewpoint)
        {
            return false;
        }

        public static bool SelectComponent(string ifcGuid)
        {
            if (Implementation == null)
                return false;
            return Implementation.SelectComponent(ifcGuid);
        }

        /// <summary>
        /// An empty string means no implementation is registered; otherwise the implementation's
        /// answer is returned unchanged, even if it is null or empty.
        /// </summary>
        public static string GetComponentIfcType(string ifcGuid)
        {
            if (Implementation != null)
            {
                return Implementation.GetComponentIfcType(ifcGuid);
            }
            return "";
        }

        public static void SetBoundingBox()
        {
            if (Implementation != null)
            {
                Implementation.SetBoundingBox();
            }
        }

        /// <summary>
        /// Runs only when all four import callbacks and the implementation are set, and returns
        /// silently otherwise. The steps run in a fixed order: fill dictionaries, then enabled
        /// flags, then mandatory flags. Next the implementation builds issues from those settings,
        /// and finally the list goes back to the host through AddIssues.
        /// </summary>
        public static void ImportIssues()
        {
            if (AddIssues != null &&
                GetDictionaries != null &&
                GetEnabledFields != null &&
                GetMandatoryFields != null &&
                Implementation != null)
            {
                // Any exception from the host callbacks or the implementation is caught here and
                // its message is shown in a message box, so a failed import does not propagate to
                // the caller.
                try
                {
                    List<Issue> issues = new List<Issue>();
                    FieldSettings fieldSettings = new FieldSettings();
                    // dictionaries refers to the same object that fieldSettings holds, so anything
                    // the host writes or replaces through these ref arguments ends up in
                    // fieldSettings.
                    FieldDictionaries dictionaries = fieldSettings.dictionaries;
                    GetDictionaries(
                        ref dictionaries.statuses,
                        ref dictionaries.types,
                        ref dictionaries.priorities,
                        ref dictionaries.labels,
                        ref dictionaries.assignedTos,
                        ref dictionaries.areas,
                        ref dictionaries.milestones,
                        ref dictionaries.visibilities,
                        ref dictionaries.customSelects1,
                        ref dictionaries.customSelects2
                    );
                    // options is a field of struct type, so each ref argument points straight at
                    // the flag stored inside fieldSettings and the host's writes are kept. The
                    // argument order must match the delegate's parameters, with both custom
                    // selects before both custom texts.
                    GetEnabledFields(
				        ref fieldSettings.options.area.enabled,
				        ref fieldSettings.options.assignedTo.enabled,
				        ref fieldSettings.options.deadline.enabled,
				        ref fieldSettings.options.description.enabled,
				        ref fieldSettings.options.labels.enabled,
				        ref fieldSettings.options.milestone.enabled,
				        ref fieldSettings.options.priority.enabled,
				        ref fieldSettings.options.type.enabled,
				        ref fieldSettings.options.customSelect1.enabled,
				        ref fieldSettings.options.customSelect2.enabled,
				        ref fieldSettings.options.customText1.enabled,
				        ref fieldSettings.options.customText2.enabled
			        );
			        
			        GetMandatoryFields(
				        ref fieldSettings.options.area.mandatory,
				        ref fieldSettings.options.assignedTo.mandatory,
				        ref fieldSettings.options.deadline.mandatory,
				        ref fieldSettings.options.description.mandatory,
				        ref fieldSettings.options.labels.mandatory,
				        ref fieldSettings.options.milestone.mandatory,
				        ref fieldSettings.options.priority.mandatory,
				        ref fieldSettings.options.type.mandatory,
				        ref fieldSettings.options.customSelect1.mandatory,
				        ref fieldSettings.options.customSelect2.mandatory,
				        ref fieldSettings.options.customText1.mandatory,
				        ref fieldSettings.options.customText2.mandatory
			        );
			        // The implementation gets the still empty list plus the filled settings;
			        // whatever it leaves in issues is what AddIssues receives.
			        Implementation.ImportIssues(issues, fieldSettings);
                    // A null or empty return from AddIssues counts as success; any other text is
                    // shown to the user.
                    string errorMessage = AddIssues(issues);
			        if(!string.IsNullOrEmpty(errorMessage))
                    {
                        MessageBox.Show(errorMessage);
                    }
                }
                catch(Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
            }
        }

        /// <summary>
        /// Ten uint-keyed entry maps, all created empty by the constructor, so the host callback
        /// receives non-null dictionaries to fill.
        /// </summary>
        public class FieldDictionaries
        {
            public Dictionary<uint, Entry> statuses;
            public Dictionary<uint, Entry> types;
            public Dictionary<uint, Entry> priorities;
            public Dictionary<uint, Entry> labels;
            public Dictionary<uint, Entry> assignedTos;
            public Dictionary<uint, Entry> areas;
            public Dictionary<uint, Entry> milestones;
            public Dictionary<uint, Entry> visibilities;
            public Dictionary<uint, Entry> customSelects1;
            public Dictionary<uint, Entry> customSelects2;
            public FieldDictionaries()
            {
                statuses = new Dictionary<uint, Entry>();
                types = new Dictionary<uint, Entry>();
                priorities = new Dictionary<uint, Entry>();
                labels = new Dictionary<uint, Entry>();
                assignedTos = new Dictionary<uint, Entry>();
                areas = new Dictionary<uint, Entry>();
                milestones = new Dictionary<uint, Entry>();
                visibilities = new Dictionary<uint, Entry>();
                customSelects1 = new Dictionary<uint, Entry>();
                customSelects2 = new Dictionary<uint, Entry>();
            }
        }

        /// <summary>
        /// Bundles the dictionaries with per-field enabled and mandatory flags. dictionaries starts
        /// as a fresh FieldDictionaries, and every flag starts false because options is a struct
        /// field.
        /// </summary>
        public class FieldSettings
        {
            public FieldDictionaries dictionaries = new FieldDictionaries();
            public Options options;
            public struct Options
            {
                public struct Flags
                {
                    public bool enabled;
                    public bool mandatory;
                }

                public Flags area;
                public Flags assignedTo;
                public Flags deadline;
                public Flags description;
                public Flags labels;
                public Flags milestone;
                public Flags priority;
                public Flags type;

                public Flags customSelect1;
                public Flags customText1;
                public Flags customSelect2;
                public Flags customText2;
            }
        }

        /// <summary>
        /// Contract the host implements to carry out the manager's requests; App_Interface calls
        /// each member only after checking that an implementation is registered.
        /// </summary>
        public interface FensarexInterface
        {
            bool CreateSnapshot(string snapshotPath);

            bool OkToSetView(bool resetView);
            bool SetView(ViewPoint viewpoint, Settings settings);
            void ZoomTo(ViewPoint viewpoint, Settings settings, bool fullZoom);
            bool SelectComponent(string ifcGuid);
            string GetComponentIfcType(string ifcGuid);
            void SetBoundingBox();
            void ImportIssues(List<Issue> issues, FieldSettings fieldSettings);
            void SetEditor(IntPtr editorPtr);

        }

        public static string developersToken = "YOUR_DEVELOPERS_TOKEN";
        public static string developersRegValPrefix = "STRAKON_";
        public static string developersClientId = "STRAKON";

        public static string languageFilePath = "";
        public static string importIssuesToolTip = "Import issues";

        /// <summary>
        /// Public switches that any caller may reassign; the values here are only their initial
        /// defaults.
        /// </summary>
        public static bool hasModel = true;
        public static bool hasButtonBoundingBox = false;
        public static bool hasButtonQuickZoom = true;
        public static bool hasButtonToggleColor = true;
        public static bool hasButtonImportIssues = false;
        public static bool hasButtonMinMax = false;
        public static bool hasComponentsInViewpointOptionVisible = true;
        public static bool hasComponentsInViewpointOptionSelected = true;
        public static bool hasSaveSelectionAsSelectedComponentsOption = true;
        /// <summary>
        /// Registered collaborators; all start null, and the methods above treat null as "not
        /// registered".
        /// </summary>
        private static FensarexInterface Implementation = null;
        private static ShowZoomMessageDelegate ShowZoomMessage = null;
        private static AddZoomMessageDelegate AddZoomMessage = null;
        private static AddIssuesDelegate AddIssues = null;
        private static GetDictionariesDelegate GetDictionaries = null;
        private static GetMandatoryFieldsDelegate GetMandatoryFields = null;
        private static GetEnabledFieldsDelegate GetEnabledFields = null;

        public delegate void ShowZoomMessageDelegate();
        public delegate void AddZoomMessageDelegate(string message);

        public delegate string AddIssuesDelegate(List<Issue> issues);
        /// <summary>
        /// Host callback that fills the ten dictionaries by reference, in the same order as the
        /// FieldDictionaries fields are declared and passed in ImportIssues.
        /// </summary>
        public delegate string GetDictionariesDelegate(
            ref Dictionary<uint, Entry> statuses,
            ref Dictionary<uint, Entry> types,
            ref Dictionary<uint, Entry> priorities,
            ref Dictionary<uint, Entry> labels,
            ref Dictionary<uint, Entry> assignedTos,
            ref Dictionary<uint, Entry> areas,
            ref Dictionary<uint, Entry> milestones,
            ref Dictionary<uint, Entry> visibilities,
            ref Dictionary<uint, Entry> customselects1,
            ref Dictionary<uint, Entry> customselects2
        );
        /// <summary>
        /// Writes one enabled flag per field by reference; ImportIssues binds bCustomField1 and
        /// bCustomField2 to customText1 and customText2.
        /// </summary>
        public delegate string GetEnabledFieldsDelegate(
            ref bool bArea,
			ref bool bAssignedTo,
			ref bool bDeadLine,
			ref bool bDescription,
			ref bool bLabels,
			ref bool bMileStone,
			ref bool bPriority,
			ref bool bType,
            ref bool bCustomSelect1,
			ref bool bCustomSelect2,
			ref bool bCustomField1,
			ref bool bCustomField2
        );
        /// <summary>
        /// Same parameter order as GetEnabledFieldsDelegate, but ImportIssues binds it to the
        /// mandatory flags instead.
        /// </summary>
        public delegate string GetMandatoryFieldsDelegate(
            ref bool bArea,
            ref bool bAssignedTo,
            ref bool bDeadLine,
            ref bool bDescription,
            ref bool bLabels,
            ref bool bMileStone,
            ref bool bPriority,
            ref bool bType,
            ref bool bCustomSelect1,
            ref bool bCustomSelect2,
            ref bool bCustomField1,
            ref bool bCustomField2
        );
    }
}
