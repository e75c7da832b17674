/*
 * Keeps at most one live window per form type and optional selection, so the rest of the program
 * opens, focuses, toggles and closes windows by type instead of holding form references. A
 * FormEntry pairs a form type with optional FormSelectionArgs and keys the dictionary of created
 * forms. OpenForm, CloseForm and ToggleForm look the entry up and treat a disposed form as closed.
 * CreateForm builds a new instance from a fixed set of known types: MainDockContent subclasses go
 * into the main DockPanel, and other forms become windows centred on the main form.
 * SetMainDockPanel and SetMainForm must run before the first form is opened.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using TCClr.Data;
using WeifenLuo.WinFormsUI.Docking;
using TexTricot.Forms;
using TexTricotControls.Forms;

namespace TexTricot.Manager
{
    class FormManager
    {
        public struct FormEntry
        {
            public Type type;
            public FormSelectionArgs args;

            public FormEntry(Type t) { type = t; args = null; }
            public FormEntry(Type t, FormSelectionArgs args = null) { type = t; this.args = args; }

            public override bool Equals(object obj)
            {
                // Any object that is not a FormEntry, null included, is unequal.
                if(obj is FormEntry == false)
                {
                    return false;
                }

                FormEntry refer = (FormEntry)obj;

                // Types are compared by their ToString name, the same string GetHashCode hashes,
                // so equal entries always share a hash bucket.
                if(type.ToString() != refer.type.ToString())
                {
                    return false;
                }

                // The exclusive-or is true when exactly one side has args, so an entry with args
                // never matches the same type without args.
                if(args == null ^ refer.args == null)
                {
                    return false;
                }

                // At this point both sides have args or both are null, and only the first case
                // needs a value comparison.
                if(args != null && args.Equals(refer.args) == false)
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Agrees with Equals: entries of one type share a hash whatever their args, so a
            /// window opened with one args object is found again with an equal one.
            /// </summary>
            public override int GetHashCode()
            {
                return type.ToString().GetHashCode();
            }
        }

        /// <summary>
        /// Identifies the bar a per-bar window belongs to. Two args are equal when their entries
        /// have the same Face and Index, even if they are different TCBarEntry objects, so both
        /// entries must be non-null.
        /// </summary>
        public class FormSelectionArgs
        {
            public TCBarEntry entry;

            public override bool Equals(object obj)
            {
                if(obj is FormSelectionArgs == false)
                {
                    return false;
                }

                FormSelectionArgs refer = (FormSelectionArgs)obj;
                if(entry.Face != refer.entry.Face)
                {
                    return false;
                }

                if(entry.Index != refer.entry.Index)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Created once when the class is first used; the private constructor keeps callers on
        /// Inst.
        /// </summary>
        static private FormManager sInstance = new FormManager();
        static public FormManager Inst
        {
            get
            {
                return sInstance;
            }
        }

        private DockPanel mMainDockPanel;
        /// <summary>
        /// Holds every form created here, keyed by entry. A closed form is disposed but stays in
        /// this dictionary until a new form for an equal entry replaces it.
        /// </summary>
        private Dictionary<FormEntry, Form> mForms;
        private Point mMainFormLocation;
        private Size mMainFormSize;
        private MainForm mMainForm;

        private FormManager()
        {
            mForms = new Dictionary<FormEntry, Form>();
        }

        public void SetMainDockPanel(DockPanel panel, KeyEventHandler handler)
        {
            mMainDockPanel = panel;
            // The theme must be assigned before its Extender is used on the next line.
            mMainDockPanel.Theme = new MainDockTheme(mMainDockPanel);
            var factory = new TexTricotControls.Forms.MainWindowFactory();
            // Key-down events raised through this factory, which creates the floating windows, go
            // to the handler supplied by the caller.
            factory.OnKeyDown += handler;
            mMainDockPanel.Theme.Extender.FloatWindowFactory = factory;
        }

        public bool IsFormOpen<T>(FormSelectionArgs args = null) where T : Form
        {
            // A disposed form counts as closed, so a stale dictionary entry left behind by
            // CloseForm reads as not open.
            FormEntry entry = new FormEntry(typeof(T), args);
            Form form = GetForm(entry);
            if(form == null || form.IsDisposed)
            {
                return false;
            }

            return true;
        }

        //윈도우 축소화 확인 메서드
        public bool IsFormMinimized<T>(FormSelectionArgs args = null) where T : Form
        {
            // Only a floating MainDockContent can report minimized, by checking the window that
            // hosts its float pane. Docked content, plain forms and forms never created all return
            // false.
            FormEntry entry = new FormEntry(typeof(T), args);
            T form = GetFormAs<T>(entry);

            //폼이 없으면
            if (form == null)
            {
                return false;
            }

            MainDockContent mainDock = form as MainDockContent;

            //도킹 컨텐츠 라는것을 캐스팅 과정을 통해 알아냄
            if (mainDock != null)
            {
                if (mainDock.FloatPane == null)
                {
                    return false;
                }

                // FindForm returns the top-level form containing the pane, which is the floating
                // window whose state is checked.
                Form tabForm = mainDock.FloatPane.FindForm();
                if(mainDock.IsFloat && tabForm.WindowState == FormWindowState.Minimized)
                {
                    return true;
                }
                
            }
            return false;
        }

        /// <summary>
        /// Opening an already open window brings it forward (dock content becomes the active
        /// content) and focuses it, so repeated calls never create duplicates for the same entry.
        /// </summary>
        public bool OpenForm<T>(FormSelectionArgs args = null) where T : Form
        {
            if(IsFormOpen<T>(args))
            {
                (GetFormAs<T>(args) as DockContent)?.Activate();
                GetFormAs<T>(args).Focus();
                return true;
            }

            // A null result means no form was built for the type, and it is reported as failure
            // without showing anything.
            T form = CreateForm<T>(args);
            if(form == null)
            {
                return false;
            }

            if (form is MainDockContent)
            {
                MainDockContent content = form as MainDockContent;
                // Dock content opens inside the main dock panel in the state it declares as its
                // default.
                content.Show(mMainDockPanel, content.DefaultMainDockState);
            }
            else
            {
                // Plain forms are shown modeless, with the dock panel passed as owner window.
                form.Show(mMainDockPanel);
            }

            form.Focus();

            return true;
        }

        public void CloseForm<T>(FormSelectionArgs args = null) where T : Form
        {
            if(IsFormOpen<T>(args) == false)
            {
                return;
            }

            // Close runs the form's closing events first. The entry stays in mForms, and the later
            // IsDisposed check is what marks it closed.
            GetFormAs<T>(args).Close();

            //윈도우 종료해도 데이터는 남아있지만 닫는 명령을 한 이상 존재할 필요가 없으니 Dispose 해줘야한다.
            GetFormAs<T>(args).Dispose();

        }

        /// <summary>
        /// Before the project is replaced, closes every window that holds its objects: the chain
        /// link design windows of every bar and the all-faces viewers they opened.
        /// </summary>
        public void CloseProjectForms()
        {
            // The loop runs over a copy of the keys, so the dictionary can change while windows
            // close without breaking the enumeration.
            foreach (FormEntry entry in new List<FormEntry>(mForms.Keys))
            {
                if (entry.type == typeof(ChainlinkDesignForm))
                {
                    // Each design window's entry carries its bar's args, and passing them back
                    // closes exactly that window.
                    CloseForm<ChainlinkDesignForm>(entry.args);
                }
            }

            // These viewers are not kept in mForms, so they are found through
            // Application.OpenForms. That list shrinks as forms close, which is why it is copied
            // with ToList first.
            foreach (DesignViewForm form in Application.OpenForms.OfType<DesignViewForm>().ToList())
            {
                form.Close();
            }
        }

        public void ToggleForm<T>(FormSelectionArgs args = null) where T : Form
        {
            // An open form is closed; a missing or disposed one is created and shown.
            if(IsFormOpen<T>(args))
            {
                CloseForm<T>(args);
                return;
            }
            
            OpenForm<T>(args);
        }

        /// <summary>
        /// Returns null only for an entry never created. A disposed form is still returned, and
        /// callers check IsDisposed themselves.
        /// </summary>
        private Form GetForm(FormEntry entry)
        {
            Form form = null;
            if(mForms.TryGetValue(entry, out form))
            {
                return form;
            }

            return null;
        }

        private T GetFormAs<T>(FormSelectionArgs args = null) where T : Form
        {
            FormEntry entry = new FormEntry(typeof(T), args);
            return GetFormAs<T>(entry);
        }

        private T GetFormAs<T>(FormEntry entry) where T : Form
        {
            Form form = GetForm(entry);
            if(form == null)
            {
                return null;
            }

            return form as T;
        }

        private T CreateForm<T>(FormSelectionArgs args = null) where T : Form
        {
            FormEntry entry = new FormEntry(typeof(T), args);

            // The type decides the route: MainDockContent subclasses become dock content, and
            // every other type becomes a standalone window.
            if(typeof(T).IsSubclassOf(typeof(MainDockContent)))
            {
                return CreateDockForm(entry) as T;
            }
            else 
            {
                return CreateWindowForm(entry) as T;
            }
        }

        /// <summary>
        /// Only the types listed below are built; any other type gives null and nothing is stored.
        /// ChainlinkDesignForm is built for args.entry, so it must be opened with args.
        /// </summary>
        private MainDockContent CreateDockForm(FormEntry entry)
        {
            MainDockContent dockContent = null;
            if (entry.type == typeof(ChainlinkDesignForm))
            {
                dockContent = new ChainlinkDesignForm(entry.args.entry);
            }
            else if (entry.type == typeof(ChainlinkTextForm))
            {
                dockContent = new ChainlinkTextForm();
            }
            else if (entry.type == typeof(ChainlinkCourseForm))
            {
                dockContent = new ChainlinkCourseForm();
            }
            else if (entry.type == typeof(YarnListForm))
            {
                dockContent = new YarnListForm();
            }
            else if (entry.type == typeof(JacquardDesign))
            {
                dockContent = new JacquardDesign();
            }


            if (dockContent != null)
            {
                // An equal entry may still hold a disposed form from an earlier close, and the
                // indexer replaces it with the new instance.
                if(mForms.ContainsKey(entry))
                {
                    mForms[entry] = dockContent;
                }
                else
                {
                    mForms.Add(entry, dockContent);
                }
            }


            return dockContent;
        }

        /// <summary>
        /// Must be called before any window form is created, because new windows are centred using
        /// this form's location and size.
        /// </summary>
        public void SetMainForm(MainForm mainform)
        {
            mMainForm = mainform;
        }

        private Form CreateWindowForm(FormEntry entry)
        {
            Form windowForm = null;
            if (entry.type == typeof(PreviewForm))
            {
                windowForm = new PreviewForm(1);
            }
            else if (entry.type == typeof(CaptureForm))
            {
                windowForm = new CaptureForm();
            }
            else if (entry.type == typeof(ChainlinkGuideBarForm))
            {
                windowForm = new ChainlinkGuideBarForm();
            }
            else if (entry.type == typeof(FabricInfoForm))
            {
                windowForm = new FabricInfoForm();
            }
            else if (entry.type == typeof(CompositionForm))
            {
                windowForm = new CompositionForm();
            }
            else if (entry.type == typeof(PaymentsForm))
            {
                windowForm = new PaymentsForm();
            }
            else if (entry.type == typeof(EnvironmentForm))
            {
                windowForm = new EnvironmentForm();
            }
            else if (entry.type == typeof(ProgramAboutDialog))
            {
                windowForm = new ProgramAboutDialog();
            }
            else if (entry.type == typeof(InitiativeForm))
            {
                windowForm = new InitiativeForm();
            }
            else if (entry.type == typeof(TreatmentForm))
            {
                windowForm = new TreatmentForm();
            }

            // Manual start position makes Windows use the Location computed below instead of its
            // own default placement.
            windowForm.StartPosition = FormStartPosition.Manual;

            Point point = new Point();
            // Centres the window over the main form. For example, a main form at (100, 50) sized
            // 1000×800 and a 400×300 window give X = 100 + 600/2 = 400 and Y = 50 + 500/2 = 300.
            point.X = mMainForm.Location.X + (mMainForm.Width - windowForm.Width) / 2;
            point.Y = mMainForm.Location.Y + (mMainForm.Height - windowForm.Height) / 2;
            windowForm.Location = point;


            if (windowForm != null)
            {
                // A form left from an earlier close is replaced by the new one, as in
                // CreateDockForm.
                if (mForms.ContainsKey(entry))
                {
                    mForms[entry] = windowForm;
                }
                else
                {
                    mForms.Add(entry, windowForm);
                }
            }


            return windowForm;
        }
    }
}
