/*
 * Creates one instance of each burning layout control and registers it in a dictionary keyed by
 * the Layout enum. A subset is also registered in a second dictionary keyed by class-name strings
 * used for user settings. The constructor runs a fixed sequence: build every control, fill the
 * enum dictionary (which also sets the starting selection in ApplicationSettings), then fill the
 * string dictionary. For two chip families the layout is identified over a serial port: it sends
 * an empty line, looks for a prompt, sends "chipinfo" and matches the reply, leaving the result in
 * DesiredRK03Layout or DesiredCPLayout. Typed getters, Is... predicates and the recovery-mode
 * toggle all go through ApplicationLayout, so every caller works with the same shared control
 * instances.
 */
using ImageBurnTool.Forms;
using ImageBurnTool.Forms.Layouts;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ImageBurnTool.Classes
{
    /// <summary>
    /// Each layout field is assigned once, in InstantiateLayouts, and is then handed out by
    /// reference through the dictionaries and getters. Changes made to a control through one access
    /// path are therefore visible through every other path that reaches the same entry.
    /// </summary>
    public class LayoutManager
    {
        /// <summary>
        /// Backing fields for the layout controls. They are read only while the two dictionaries
        /// are filled; after that, callers reach the instances through ApplicationLayout and the
        /// typed getters.
        /// </summary>
        private DefaultBurningLayout defaultBurningLayout;
        private AdvancedBurningLayout advancedBurningLayout;
        private DefaultBurningLayout_Cinimini defaultBurningLayout_Cinimini;
        private AdvancedBurningLayout_Cinimini advancedBurningLayout_Cinimini;
        private DefaultBurningLayout_HoneynutSflash defaultBurningLayout_HoneynutSflash;
        private AdvancedBurningLayout_HoneynutSflash advancedBurningLayout_HoneynutSflash;
        private DefaultBurningLayout_Fruitloop defaultBurningLayout_Fruitloop;
        private AdvancedBurningLayout_Fruitloop advancedBurningLayout_Fruitloop;
        private DefaultBurningLayout_Ricekrispies defaultBurningLayout_Ricekrispies;
        private AdvancedBurningLayout_Ricekrispies advancedBurningLayout_Ricekrispies;
        private DefaultBurningLayout_Ricekrispies_C defaultBurningLayout_Ricekrispies_C;
        private AdvancedBurningLayout_Ricekrispies_C advancedBurningLayout_Ricekrispies_C;
        private DefaultBurningLayout_Ricekrispies_C_03 defaultBurningLayout_Ricekrispies_C_03;
        private DefaultBurningLayout_Ricekrispies_C_03_D0_TG defaultBurningLayout_Ricekrispies_C_03_D0_TG;
        private AdvancedBurningLayout_Ricekrispies_C_03_D0_TG advancedBurningLayout_Ricekrispies_C_03_D0_TG;
        private DefaultBurningLayout_Ricekrispies_C_03_D0_BZ defaultBurningLayout_Ricekrispies_C_03_D0_BZ;
        private AdvancedBurningLayout_Ricekrispies_C_03_D0_BZ advancedBurningLayout_Ricekrispies_C_03_D0_BZ;
        private DefaultBurningLayout_Ricekrispies_C_03_E0_TG defaultBurningLayout_Ricekrispies_C_03_E0_TG;
        private AdvancedBurningLayout_Ricekrispies_C_03_E0_TG advancedBurningLayout_Ricekrispies_C_03_E0_TG;
        private DefaultBurningLayout_CocoPops_E0_TG defaultBurningLayout_CocoPops_E0_TG;
        private AdvancedBurningLayout_CocoPops_E0_TG advancedBurningLayout_CocoPops_E0_TG;
        private DefaultBurningLayout_CocoPops_E0_BZ defaultBurningLayout_CocoPops_E0_BZ;
        private AdvancedBurningLayout_CocoPops_E0_BZ advancedBurningLayout_CocoPops_E0_BZ;
        private DefaultBurningLayout_CocoPops_E0_ST defaultBurningLayout_CocoPops_E0_ST;
        private AdvancedBurningLayout_CocoPops_E0_ST advancedBurningLayout_CocoPops_E0_ST;
        private DefaultBurningLayout_CocoPops_E0_SB defaultBurningLayout_CocoPops_E0_SB;
        private AdvancedBurningLayout_CocoPops_E0_SB advancedBurningLayout_CocoPops_E0_SB;
        private DefaultBurningLayout_Ricekrispies_C_03_E0_BZ defaultBurningLayout_Ricekrispies_C_03_E0_BZ;
        private AdvancedBurningLayout_Ricekrispies_C_03_E0_BZ advancedBurningLayout_Ricekrispies_C_03_E0_BZ;
        private DefaultBurningLayout_Ricekrispies_C_03_E0_ST defaultBurningLayout_Ricekrispies_C_03_E0_ST;
        private AdvancedBurningLayout_Ricekrispies_C_03_E0_ST advancedBurningLayout_Ricekrispies_C_03_E0_ST;
        private DefaultBurningLayout_Ricekrispies_C_03_E0_SB defaultBurningLayout_Ricekrispies_C_03_E0_SB;
        private DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU defaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU;
        private AdvancedBurningLayout_Ricekrispies_C_03_E0_SB_MCU advancedBurningLayout_Ricekrispies_C_03_E0_SB_MCU;
        private AdvancedBurningLayout_Ricekrispies_C_03_E0_SB advancedBurningLayout_Ricekrispies_C_03_E0_SB;
        private AdvancedBurningLayout_Ricekrispies_C_03 advancedBurningLayout_Ricekrispies_C_03;
        private AdvancedBurningLayout_Ricekrispies_Secure advancedBurningLayout_Ricekrispies_Secure;
        private AdvancedBurningLayout_Ricekrispies_03_Secure advancedBurningLayout_Ricekrispies_03_Secure;
        private DefaultBurningLayout_BranFlakes defaultBurningLayout_BranFlakes;
        private AdvancedBurningLayout_BranFlakes advancedBurningLayout_BranFlakes;
        private DefaultBurningLayout_BranFlakes_02 defaultBurningLayout_BranFlakes_02;
        private AdvancedBurningLayout_BranFlakes_02 advancedBurningLayout_BranFlakes_02;

        /// <summary>
        /// The five golden layouts are registered in ApplicationLayout alongside the default and
        /// advanced pairs. SetLayoutsRecoveryMode visits them in its loop and then gives each one
        /// its own SetRecoveryMode call.
        /// </summary>
        private BurningLayout_Golden goldenBurningLayout_Cinimini;
        private GoldenBurningLayout_Ricekrispies goldenBurningLayout_Ricekrispies;
        private GoldenBurningLayout_Ricekrispies_C_03 goldenBurningLayout_Ricekrispies_C_03;
        private GoldenBurningLayout_CocoPops goldenBurningLayout_CocoPops;
        private GoldenBurningLayout_BranFlakes goldenBurningLayout_BranFlakes;

        /// <summary>
        /// Main registry keyed by Layout. After construction every enum value except None has an
        /// entry, so indexing with None throws KeyNotFoundException. The getters and Is...
        /// predicates below index this dictionary directly, with no lookup guard.
        /// </summary>
        public Dictionary<Layout, BaseLayout> ApplicationLayout { get; set; }
        /// <summary>
        /// Registry keyed by layout class names written as string literals. It holds only a subset
        /// of the layouts, and any name not listed here makes GetLayoutFromDictionary return null.
        /// </summary>
        public Dictionary<string, BaseLayout> UserSettingsLayoutDictionary { get; set; }
        /// <summary>
        /// Written by GetDesiredRKLayoutFromString. Once that method has run, the value is never
        /// None, because unrecognised replies fall back to DefaultRicekrispiesC_03_D0_TG.
        /// </summary>
        public Layout DesiredRK03Layout { get; set; }
        /// <summary>
        /// Counterpart of DesiredRK03Layout for the ALT1255 probe. After parsing it is never None;
        /// unmatched replies fall back to DefaultCocoPops_E0_TG.
        /// </summary>
        public Layout DesiredCPLayout { get; set; }
        /// <summary>
        /// Instance form used during chip identification to reach the logger through
        /// controller.AppSettings and to update the status strip. The recovery flags read in
        /// SetLayoutsRecoveryMode are static members of MainForm, not members of this instance.
        /// </summary>
        public MainForm mainForm { get; set; }
        /// <summary>
        /// Callback stored from the constructor; its signature takes the layout control to report
        /// on.
        /// </summary>
        public UpdateVersionDelegate updateVersionDelegate;

        /// <summary>
        /// Keys for ApplicationLayout. DefaultHubbaBubba and AdvancedHubbaBubba are registered to
        /// the ..._E0_SB_MCU controls, not to classes carrying that name. None has no registered
        /// control; the two parsers use it as a "nothing matched yet" marker.
        /// </summary>
        public enum Layout
        {
            None, DefaultHoneynut, AdvancedHoneynut,
            DefaultCinimini, AdvancedCinimini,
            DefaultHoneynutSflash, AdvancedHoneynutSflash,
            DefaultFruitloop, AdvancedFruitloop,
            DefaultRicekrispies, AdvancedRicekrispies, AdvancedRicekrispiesSecure, AdvancedRicekrispies_03_Secure,
            DefaultRicekrispiesC, DefaultRicekrispiesC_03, 
            DefaultRicekrispiesC_03_D0_TG, AdvancedRicekrispiesC_03_D0_TG,
            DefaultRicekrispiesC_03_E0_TG, AdvancedRicekrispiesC_03_E0_TG,
            DefaultCocoPops_E0_TG, AdvancedCocoPops_E0_TG,
            DefaultCocoPops_E0_BZ, AdvancedCocoPops_E0_BZ,
            DefaultCocoPops_E0_ST, AdvancedCocoPops_E0_ST,
            DefaultCocoPops_E0_SB, AdvancedCocoPops_E0_SB,
            DefaultRicekrispiesC_03_D0_BZ, AdvancedRicekrispiesC_03_D0_BZ,
            DefaultRicekrispiesC_03_E0_BZ, AdvancedRicekrispiesC_03_E0_BZ,
            DefaultRicekrispiesC_03_E0_ST, AdvancedRicekrispiesC_03_E0_ST,
            DefaultRicekrispiesC_03_E0_SB, AdvancedRicekrispiesC_03_E0_SB,
            DefaultHubbaBubba, AdvancedHubbaBubba,
            AdvancedRicekrispiesC, AdvancedRicekrispiesC_03,
            GoldenCinimini, GoldenRicekrispies, GoldenRicekrispies_C_03, GoldenCocoPops,
            DefaultBranFlakes, AdvancedBranFlakes,
            DefaultBranFlakes_02, AdvancedBranFlakes_02,
            GoldenBranFlakes
        };

        /// <summary>
        /// Callback signature receiving the layout control that a version update applies to.
        /// </summary>
        public delegate void UpdateVersionDelegate(UserControl selectedLayout);

        /// <summary>
        /// All registration finishes inside the constructor, so ApplicationLayout,
        /// UserSettingsLayoutDictionary and ApplicationSettings.SelectedLayout are ready when it
        /// returns. mainForm is assigned before AdditionalInitialization runs, so code reached
        /// during construction can already read it.
        /// </summary>
        public LayoutManager(UpdateVersionDelegate updateVersionDelegate, MainForm mainForm)
        {
            this.updateVersionDelegate = updateVersionDelegate;
            this.mainForm = mainForm;
            AdditionalInitialization();
        }

        #region "Additional Initialization"

        /// <summary>
        /// The order is required. Both dictionaries are filled from the fields, so
        /// InstantiateLayouts must run first. Dictionary.Add accepts null values, so filling first
        /// would register nulls without any error, and the failure would only appear later when a
        /// getter result or SelectedLayout is used.
        /// </summary>
        private void AdditionalInitialization()
        {
            InstantiateLayouts();
            FillApplicationLayoutDictionary();
            FillUserSettingsLayoutDictionary();
        }

        /// <summary>
        /// Builds every layout control. Controls constructed with this receive the manager while
        /// ApplicationLayout and UserSettingsLayoutDictionary are still null. Their constructors
        /// must therefore not read those properties or call the getters and Is... methods, which
        /// would throw NullReferenceException at that point.
        /// </summary>
        private void InstantiateLayouts()
        {
            // Honeynut

            defaultBurningLayout = new DefaultBurningLayout();
            advancedBurningLayout = new AdvancedBurningLayout();

            // Cinimini

            defaultBurningLayout_Cinimini = new DefaultBurningLayout_Cinimini();
            advancedBurningLayout_Cinimini = new AdvancedBurningLayout_Cinimini();
            goldenBurningLayout_Cinimini = new BurningLayout_Golden();

            // Honeynut - Sflash 

            defaultBurningLayout_HoneynutSflash = new DefaultBurningLayout_HoneynutSflash();
            advancedBurningLayout_HoneynutSflash = new AdvancedBurningLayout_HoneynutSflash();

            // Fruitloop

            defaultBurningLayout_Fruitloop = new DefaultBurningLayout_Fruitloop();
            advancedBurningLayout_Fruitloop = new AdvancedBurningLayout_Fruitloop();

            // Ricekrispies
            defaultBurningLayout_Ricekrispies = new DefaultBurningLayout_Ricekrispies();
            advancedBurningLayout_Ricekrispies = new AdvancedBurningLayout_Ricekrispies();
            goldenBurningLayout_Ricekrispies = new GoldenBurningLayout_Ricekrispies();

            // RicekrispiesC
            defaultBurningLayout_Ricekrispies_C = new DefaultBurningLayout_Ricekrispies_C();
            advancedBurningLayout_Ricekrispies_C = new AdvancedBurningLayout_Ricekrispies_C();

            // RicekrispiesC_03 - Default
            defaultBurningLayout_Ricekrispies_C_03 = new DefaultBurningLayout_Ricekrispies_C_03();
            // From here the D0/E0 Ricekrispies C_03 variants, the MCU pair, the CocoPops E0 pairs
            // and both BranFlakes generations take the manager as a constructor argument. The
            // layouts created above use parameterless constructors.
            defaultBurningLayout_Ricekrispies_C_03_D0_TG = new DefaultBurningLayout_Ricekrispies_C_03_D0_TG(this);
            advancedBurningLayout_Ricekrispies_C_03_D0_TG = new AdvancedBurningLayout_Ricekrispies_C_03_D0_TG(this);

            defaultBurningLayout_Ricekrispies_C_03_D0_BZ = new DefaultBurningLayout_Ricekrispies_C_03_D0_BZ(this);
            advancedBurningLayout_Ricekrispies_C_03_D0_BZ = new AdvancedBurningLayout_Ricekrispies_C_03_D0_BZ(this);

            defaultBurningLayout_Ricekrispies_C_03_E0_TG = new DefaultBurningLayout_Ricekrispies_C_03_E0_TG(this);
            advancedBurningLayout_Ricekrispies_C_03_E0_TG = new AdvancedBurningLayout_Ricekrispies_C_03_E0_TG(this);

            defaultBurningLayout_Ricekrispies_C_03_E0_BZ = new DefaultBurningLayout_Ricekrispies_C_03_E0_BZ(this);
            advancedBurningLayout_Ricekrispies_C_03_E0_BZ = new AdvancedBurningLayout_Ricekrispies_C_03_E0_BZ(this);

            defaultBurningLayout_Ricekrispies_C_03_E0_ST = new DefaultBurningLayout_Ricekrispies_C_03_E0_ST(this);
            advancedBurningLayout_Ricekrispies_C_03_E0_ST = new AdvancedBurningLayout_Ricekrispies_C_03_E0_ST(this);

            defaultBurningLayout_Ricekrispies_C_03_E0_SB = new DefaultBurningLayout_Ricekrispies_C_03_E0_SB(this);

            // FillApplicationLayoutDictionary registers this pair under the HubbaBubba keys. Its
            // default control becomes the starting SelectedLayout.
            defaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU = new DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU(this);
            advancedBurningLayout_Ricekrispies_C_03_E0_SB_MCU = new AdvancedBurningLayout_Ricekrispies_C_03_E0_SB_MCU(this);

            advancedBurningLayout_Ricekrispies_C_03_E0_SB = new AdvancedBurningLayout_Ricekrispies_C_03_E0_SB(this);
          
            // RicekrispiesC_03
            advancedBurningLayout_Ricekrispies_C_03 = new AdvancedBurningLayout_Ricekrispies_C_03();
            goldenBurningLayout_Ricekrispies_C_03 = new GoldenBurningLayout_Ricekrispies_C_03();

            // Ricekrispies Secure
            advancedBurningLayout_Ricekrispies_Secure = new AdvancedBurningLayout_Ricekrispies_Secure();
            advancedBurningLayout_Ricekrispies_03_Secure = new AdvancedBurningLayout_Ricekrispies_03_Secure();


            // CocoPops
            goldenBurningLayout_CocoPops = new GoldenBurningLayout_CocoPops();

            // Creation order in this method has no effect on dictionary contents, because entries
            // are added later in FillApplicationLayoutDictionary. The golden CocoPops control
            // above is built before these four default/advanced pairs.
            defaultBurningLayout_CocoPops_E0_TG = new DefaultBurningLayout_CocoPops_E0_TG(this);
            advancedBurningLayout_CocoPops_E0_TG = new AdvancedBurningLayout_CocoPops_E0_TG(this);

            defaultBurningLayout_CocoPops_E0_BZ = new DefaultBurningLayout_CocoPops_E0_BZ(this);
            advancedBurningLayout_CocoPops_E0_BZ = new AdvancedBurningLayout_CocoPops_E0_BZ(this);

            defaultBurningLayout_CocoPops_E0_ST = new DefaultBurningLayout_CocoPops_E0_ST(this);
            advancedBurningLayout_CocoPops_E0_ST = new AdvancedBurningLayout_CocoPops_E0_ST(this);

            defaultBurningLayout_CocoPops_E0_SB = new DefaultBurningLayout_CocoPops_E0_SB(this);
            advancedBurningLayout_CocoPops_E0_SB = new AdvancedBurningLayout_CocoPops_E0_SB(this);

            // BranFlakes

            goldenBurningLayout_BranFlakes = new GoldenBurningLayout_BranFlakes();
            defaultBurningLayout_BranFlakes = new DefaultBurningLayout_BranFlakes(this);
            advancedBurningLayout_BranFlakes = new AdvancedBurningLayout_BranFlakes(this);

            // BranFlakes_02
            defaultBurningLayout_BranFlakes_02 = new DefaultBurningLayout_BranFlakes_02(this);
            advancedBurningLayout_BranFlakes_02 = new AdvancedBurningLayout_BranFlakes_02(this);
        }

        /// <summary>
        /// Registers each field under its Layout key. Dictionary.Add throws ArgumentException on a
        /// repeated key, so a new layout needs a new enum member rather than reusing an existing
        /// key.
        /// </summary>
        private void FillApplicationLayoutDictionary()
        {
            ApplicationLayout = new Dictionary<Layout, BaseLayout>();
            ApplicationLayout.Add(Layout.DefaultHoneynut, defaultBurningLayout);
            ApplicationLayout.Add(Layout.AdvancedHoneynut, advancedBurningLayout);
            ApplicationLayout.Add(Layout.DefaultCinimini, defaultBurningLayout_Cinimini);
            ApplicationLayout.Add(Layout.AdvancedCinimini, advancedBurningLayout_Cinimini);
            ApplicationLayout.Add(Layout.DefaultHoneynutSflash, defaultBurningLayout_HoneynutSflash);
            ApplicationLayout.Add(Layout.AdvancedHoneynutSflash, advancedBurningLayout_HoneynutSflash);
            ApplicationLayout.Add(Layout.DefaultFruitloop, defaultBurningLayout_Fruitloop);
            ApplicationLayout.Add(Layout.AdvancedFruitloop, advancedBurningLayout_Fruitloop);
            ApplicationLayout.Add(Layout.DefaultRicekrispies, defaultBurningLayout_Ricekrispies);
            ApplicationLayout.Add(Layout.AdvancedRicekrispies, advancedBurningLayout_Ricekrispies);
            ApplicationLayout.Add(Layout.DefaultRicekrispiesC, defaultBurningLayout_Ricekrispies_C);
            ApplicationLayout.Add(Layout.AdvancedRicekrispiesC, advancedBurningLayout_Ricekrispies_C);
            ApplicationLayout.Add(Layout.DefaultRicekrispiesC_03, defaultBurningLayout_Ricekrispies_C_03);
            ApplicationLayout.Add(Layout.DefaultRicekrispiesC_03_D0_TG, defaultBurningLayout_Ricekrispies_C_03_D0_TG);
            ApplicationLayout.Add(Layout.AdvancedRicekrispiesC_03_D0_TG, advancedBurningLayout_Ricekrispies_C_03_D0_TG);
            ApplicationLayout.Add(Layout.DefaultRicekrispiesC_03_D0_BZ, defaultBurningLayout_Ricekrispies_C_03_D0_BZ);
            ApplicationLayout.Add(Layout.AdvancedRicekrispiesC_03_D0_BZ, advancedBurningLayout_Ricekrispies_C_03_D0_BZ);
            ApplicationLayout.Add(Layout.DefaultRicekrispiesC_03_E0_TG, defaultBurningLayout_Ricekrispies_C_03_E0_TG);
            ApplicationLayout.Add(Layout.AdvancedRicekrispiesC_03_E0_TG, advancedBurningLayout_Ricekrispies_C_03_E0_TG);
            ApplicationLayout.Add(Layout.DefaultCocoPops_E0_TG, defaultBurningLayout_CocoPops_E0_TG);
            ApplicationLayout.Add(Layout.AdvancedCocoPops_E0_TG, advancedBurningLayout_CocoPops_E0_TG);
            ApplicationLayout.Add(Layout.DefaultCocoPops_E0_BZ, defaultBurningLayout_CocoPops_E0_BZ);
            ApplicationLayout.Add(Layout.AdvancedCocoPops_E0_BZ, advancedBurningLayout_CocoPops_E0_BZ);
            ApplicationLayout.Add(Layout.DefaultCocoPops_E0_ST, defaultBurningLayout_CocoPops_E0_ST);
            ApplicationLayout.Add(Layout.AdvancedCocoPops_E0_ST, advancedBurningLayout_CocoPops_E0_ST);
            ApplicationLayout.Add(Layout.DefaultCocoPops_E0_SB, defaultBurningLayout_CocoPops_E0_SB);
            ApplicationLayout.Add(Layout.AdvancedCocoPops_E0_SB, advancedBurningLayout_CocoPops_E0_SB);
            ApplicationLayout.Add(Layout.DefaultRicekrispiesC_03_E0_BZ, defaultBurningLayout_Ricekrispies_C_03_E0_BZ);
            ApplicationLayout.Add(Layout.AdvancedRicekrispiesC_03_E0_BZ, advancedBurningLayout_Ricekrispies_C_03_E0_BZ);
            ApplicationLayout.Add(Layout.DefaultRicekrispiesC_03_E0_ST, defaultBurningLayout_Ricekrispies_C_03_E0_ST);
            ApplicationLayout.Add(Layout.AdvancedRicekrispiesC_03_E0_ST, advancedBurningLayout_Ricekrispies_C_03_E0_ST);
            ApplicationLayout.Add(Layout.DefaultRicekrispiesC_03_E0_SB, defaultBurningLayout_Ricekrispies_C_03_E0_SB);
            ApplicationLayout.Add(Layout.AdvancedRicekrispiesC_03_E0_SB, advancedBurningLayout_Ricekrispies_C_03_E0_SB);
            // Both HubbaBubba keys point at the ..._E0_SB_MCU instances.
            // GetDefaultHubbaBubbaLayout and the
            // "DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU" entry in
            // UserSettingsLayoutDictionary therefore return the same object.
            ApplicationLayout.Add(Layout.DefaultHubbaBubba, defaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU);
            ApplicationLayout.Add(Layout.AdvancedHubbaBubba, advancedBurningLayout_Ricekrispies_C_03_E0_SB_MCU);
            ApplicationLayout.Add(Layout.AdvancedRicekrispiesC_03, advancedBurningLayout_Ricekrispies_C_03);
            ApplicationLayout.Add(Layout.AdvancedRicekrispiesSecure, advancedBurningLayout_Ricekrispies_Secure);
            ApplicationLayout.Add(Layout.AdvancedRicekrispies_03_Secure, advancedBurningLayout_Ricekrispies_03_Secure);
            ApplicationLayout.Add(Layout.DefaultBranFlakes, defaultBurningLayout_BranFlakes);
            ApplicationLayout.Add(Layout.AdvancedBranFlakes, advancedBurningLayout_BranFlakes);
            ApplicationLayout.Add(Layout.DefaultBranFlakes_02, defaultBurningLayout_BranFlakes_02);
            ApplicationLayout.Add(Layout.AdvancedBranFlakes_02, advancedBurningLayout_BranFlakes_02);

            ApplicationLayout.Add(Layout.GoldenCinimini, goldenBurningLayout_Cinimini);
            ApplicationLayout.Add(Layout.GoldenRicekrispies, goldenBurningLayout_Ricekrispies);
            ApplicationLayout.Add(Layout.GoldenRicekrispies_C_03, goldenBurningLayout_Ricekrispies_C_03);
            ApplicationLayout.Add(Layout.GoldenCocoPops, goldenBurningLayout_CocoPops);
            ApplicationLayout.Add(Layout.GoldenBranFlakes, goldenBurningLayout_BranFlakes);

            // Set Starting Layout
            ApplicationSettings.SelectedFilter = "HB";
            // The starting selection is set only after all Add calls, since the indexer throws
            // KeyNotFoundException if DefaultHubbaBubba is not yet registered. The filter text
            // "HB" is stored together with it, so the two values hold as a pair at start-up.
            ApplicationSettings.SelectedLayout = ApplicationLayout[Layout.DefaultHubbaBubba];
        }

        /// <summary>
        /// Keys repeat the type names by hand, so renaming a layout class does not update them. A
        /// stored name must match these literals exactly, because the dictionary uses the default
        /// case-sensitive string comparer. Layouts not listed include the Honeynut, Fruitloop,
        /// plain Ricekrispies, secure and GoldenCinimini controls, and for those
        /// GetLayoutFromDictionary returns null.
        /// </summary>
        private void FillUserSettingsLayoutDictionary()
        {
            UserSettingsLayoutDictionary = new Dictionary<string, BaseLayout>();
            UserSettingsLayoutDictionary.Add("DefaultBurningLayout_Ricekrispies_C", defaultBurningLayout_Ricekrispies_C);
            UserSettingsLayoutDictionary.Add("AdvancedBurningLayout_Ricekrispies_C", advancedBurningLayout_Ricekrispies_C);
            UserSettingsLayoutDictionary.Add("DefaultBurningLayout_Ricekrispies_C_03_D0_TG", defaultBurningLayout_Ricekrispies_C_03_D0_TG);
            UserSettingsLayoutDictionary.Add("AdvancedBurningLayout_Ricekrispies_C_03_D0_TG", advancedBurningLayout_Ricekrispies_C_03_D0_TG);
            UserSettingsLayoutDictionary.Add("DefaultBurningLayout_Ricekrispies_C_03_D0_BZ", defaultBurningLayout_Ricekrispies_C_03_D0_BZ);
            UserSettingsLayoutDictionary.Add("AdvancedBurningLayout_Ricekrispies_C_03_D0_BZ", advancedBurningLayout_Ricekrispies_C_03_D0_BZ);
            UserSettingsLayoutDictionary.Add("DefaultBurningLayout_Ricekrispies_C_03_E0_TG", defaultBurningLayout_Ricekrispies_C_03_E0_TG);
            UserSettingsLayoutDictionary.Add("AdvancedBurningLayout_Ricekrispies_C_03_E0_TG", advancedBurningLayout_Ricekrispies_C_03_E0_TG);
            UserSettingsLayoutDictionary.Add("DefaultBurningLayout_CocoPops_E0_SB", defaultBurningLayout_CocoPops_E0_SB);
            UserSettingsLayoutDictionary.Add("AdvancedBurningLayout_CocoPops_E0_SB", advancedBurningLayout_CocoPops_E0_SB);
            UserSettingsLayoutDictionary.Add("AdvancedBurningLayout_CocoPops_E0_TG", advancedBurningLayout_CocoPops_E0_TG);
            UserSettingsLayoutDictionary.Add("DefaultBurningLayout_Ricekrispies_C_03_E0_BZ", defaultBurningLayout_Ricekrispies_C_03_E0_BZ);
            UserSettingsLayoutDictionary.Add("AdvancedBurningLayout_Ricekrispies_C_03_E0_BZ", advancedBurningLayout_Ricekrispies_C_03_E0_BZ);
            UserSettingsLayoutDictionary.Add("DefaultBurningLayout_Ricekrispies_C_03_E0_ST", defaultBurningLayout_Ricekrispies_C_03_E0_ST);
            UserSettingsLayoutDictionary.Add("AdvancedBurningLayout_Ricekrispies_C_03_E0_ST", advancedBurningLayout_Ricekrispies_C_03_E0_ST);
            UserSettingsLayoutDictionary.Add("DefaultBurningLayout_Ricekrispies_C_03_E0_SB", defaultBurningLayout_Ricekrispies_C_03_E0_SB);
            UserSettingsLayoutDictionary.Add("AdvancedBurningLayout_Ricekrispies_C_03_E0_SB", advancedBurningLayout_Ricekrispies_C_03_E0_SB);
            UserSettingsLayoutDictionary.Add("DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU", defaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU);
            UserSettingsLayoutDictionary.Add("AdvancedBurningLayout_Ricekrispies_C_03_E0_SB_MCU", advancedBurningLayout_Ricekrispies_C_03_E0_SB_MCU);
            UserSettingsLayoutDictionary.Add("DefaultBurningLayout_BranFlakes", defaultBurningLayout_BranFlakes);
            UserSettingsLayoutDictionary.Add("AdvancedBurningLayout_BranFlakes", advancedBurningLayout_BranFlakes);
            UserSettingsLayoutDictionary.Add("DefaultBurningLayout_BranFlakes_02", defaultBurningLayout_BranFlakes_02);
            UserSettingsLayoutDictionary.Add("AdvancedBurningLayout_BranFlakes_02", advancedBurningLayout_BranFlakes_02);


            // The Cinimini pair and four golden layouts. The BurningLayout_Golden instance
            // registered as GoldenCinimini has no string key.
            UserSettingsLayoutDictionary.Add("DefaultBurningLayout_Cinimini", defaultBurningLayout_Cinimini);
            UserSettingsLayoutDictionary.Add("AdvancedBurningLayout_Cinimini", advancedBurningLayout_Cinimini);
            UserSettingsLayoutDictionary.Add("GoldenBurningLayout_BranFlakes", goldenBurningLayout_BranFlakes);
            UserSettingsLayoutDictionary.Add("GoldenBurningLayout_CocoPops", goldenBurningLayout_CocoPops);
            UserSettingsLayoutDictionary.Add("GoldenBurningLayout_Ricekrispies", goldenBurningLayout_Ricekrispies);
            UserSettingsLayoutDictionary.Add("GoldenBurningLayout_Ricekrispies_C_03", goldenBurningLayout_Ricekrispies_C_03);
        }

        /// <summary>
        /// Returns the registered instance, or null when layoutName is not a key. A null layoutName
        /// makes TryGetValue throw ArgumentNullException. The dictionary is always filled by the
        /// constructor before any caller can reach this method.
        /// </summary>
        public BaseLayout GetLayoutFromDictionary(string layoutName)
        {
            BaseLayout result = null;
            // TryGetValue sets result to null itself when the key is missing, so no separate miss
            // branch is needed.
            UserSettingsLayoutDictionary.TryGetValue(layoutName, out result);
            return result;
        }

        #endregion

        /// <summary>
        /// Looks for the layout currently hosted, since ParentForm is non-null only for a control
        /// placed inside a form. Entries are enumerated in dictionary order, so if several controls
        /// are hosted at once, the one returned is not chosen by key. When none is hosted,
        /// FirstOrDefault yields a default KeyValuePair whose Value is null, and the method returns
        /// that null.
        /// </summary>
        public UserControl GetCurrentLayoutInUse()
        {
            // Where is deferred, so the ParentForm test runs when FirstOrDefault enumerates. Each
            // control is read at that moment, not when this line executes.
            var parent = ApplicationLayout.Where(layout => layout.Value.ParentForm != null);

            if (parent != null)
            {
                return parent.FirstOrDefault().Value;
            }

            return null;
        }

        /// <summary>
        /// Pushes the current static recovery flags into every registered layout, golden ones
        /// included, and then flips both flags. Example: with DefaultRecoveryMode and
        /// AdvancedRecoveryMode both false, each layout gets
        /// SetNecessaryFieldsForRecoveryMode(true) and ToggleRecoveryGroupBox(false) twice, and
        /// both flags end true. The next call then sends (false) and (true).
        /// </summary>
        public void SetLayoutsRecoveryMode()
        {
            foreach (var layout in ApplicationLayout.Values)
            {
                // For every layout the DefaultRecoveryMode pair of calls comes first and the
                // AdvancedRecoveryMode pair second. Both pairs reach default, advanced and golden
                // controls alike, because the loop does not filter by kind.
                layout.SetNecessaryFieldsForRecoveryMode(!MainForm.DefaultRecoveryMode);
                layout.ToggleRecoveryGroupBox(MainForm.DefaultRecoveryMode);
                layout.SetNecessaryFieldsForRecoveryMode(!MainForm.AdvancedRecoveryMode);
                layout.ToggleRecoveryGroupBox(MainForm.AdvancedRecoveryMode);
            }

            // Each golden layout also gets its parameterless SetRecoveryMode. Every getter indexes
            // ApplicationLayout and casts with as, so a missing or differently typed entry would
            // surface here as an exception.
            GetCiniminiGoldenLayout().SetRecoveryMode();
            GetRicekrispiesGoldenLayout().SetRecoveryMode();
            GetRicekrispiesGoldenLayout_C_03().SetRecoveryMode();
            GetCocoPopsGoldenLayout().SetRecoveryMode();
            GetBranFlakesGoldenLayout().SetRecoveryMode();

            // The flags are negated only after the loop and the golden calls, so every layout is
            // updated from the same pair of values. Moving these lines into the loop would give
            // later layouts the opposite state.
            MainForm.DefaultRecoveryMode = !MainForm.DefaultRecoveryMode;
            MainForm.AdvancedRecoveryMode = !MainForm.AdvancedRecoveryMode;
        }

        /// <summary>
        /// Probes the device on serialPort and, when a prompt answers, stores the matched layout in
        /// DesiredRK03Layout. Each step waits 200 ms on the calling thread, so a full probe takes
        /// at least about 400 ms. Every exception is swallowed here, including a write timeout or
        /// the InvalidOperationException raised for a closed port. In that case, or when no prompt
        /// appears, DesiredRK03Layout keeps whatever value it held before.
        /// </summary>
        public UserControl IdentifyRequiredRK03Layout(SerialPort serialPort)
        {
            UserControl result = null;

            try
            {
                // WriteTimeout is in milliseconds and is changed on the caller's port object. It
                // stays at 20 after this method returns.
                serialPort.WriteTimeout = 20;
                // WriteLine appends the port's NewLine after the given CRLF, so the device
                // receives empty input meant to bring back its prompt.
                serialPort.WriteLine("\r\n");
                // ReadExisting returns only bytes already buffered and does not wait. A reply
                // arriving after this pause is missed and is treated as no prompt.
                Thread.Sleep(200);
                string response1 = serialPort.ReadExisting();

                // Either "#" or ">" anywhere in the reply counts as a prompt. Example: "\r\n# "
                // passes, while an empty string fails and chipinfo is never sent.
                if (response1.IndexOf("#") != -1 || response1.IndexOf(">") != -1)
                {
                    serialPort.WriteLine("chipinfo");
                    Thread.Sleep(200);
                    string response2 = serialPort.ReadExisting();
                    // The parser first resets DesiredRK03Layout to None and then sets it from the
                    // reply, falling back to a default if nothing matches.
                    GetDesiredRKLayoutFromString(response2);
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Same probe sequence as IdentifyRequiredRK03Layout, with the same timing, prompt check
        /// and swallowed exceptions. The chipinfo reply is matched against ALT1255 names and the
        /// outcome goes to DesiredCPLayout, so changes to the probe steps should be made in both
        /// methods.
        /// </summary>
        public UserControl IdentifyRequiredCPLayout(SerialPort serialPort)
        {
            UserControl result = null;

            try
            {
                serialPort.WriteTimeout = 20;
                serialPort.WriteLine("\r\n");
                Thread.Sleep(200);
                string response1 = serialPort.ReadExisting();

                if (response1.IndexOf("#") != -1 || response1.IndexOf(">") != -1)
                {
                    serialPort.WriteLine("chipinfo");
                    Thread.Sleep(200);
                    string response2 = serialPort.ReadExisting();
                    // Only reached when a prompt was seen; otherwise DesiredCPLayout is left
                    // untouched.
                    GetDesiredCPLayoutFromString(response2);
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Tests the reply for each name by substring search in a fixed order and stops at the
        /// first hit, so if a reply held two names the earlier branch wins. Only Default... keys
        /// are assigned here. Example: a reply containing "ALT1250-BZ-E0" fails the TG-D0, BZ-D0
        /// and TG-E0 tests and sets DefaultRicekrispiesC_03_E0_BZ.
        /// </summary>
        private void GetDesiredRKLayoutFromString(string response)
        {
            // Resetting to None lets the check at the end tell whether any branch matched during
            // this call, regardless of earlier results.
            DesiredRK03Layout = Layout.None;

            if (response.IndexOf("ALT1250-TG-D0") != -1)
            {
                DesiredRK03Layout = Layout.DefaultRicekrispiesC_03_D0_TG;
                mainForm.controller.AppSettings.Logger.Informaiton("Identified chip type - ALT1250-TG-D0");
            }
            else if (response.IndexOf("ALT1250-BZ-D0") != -1)
            {
                DesiredRK03Layout = Layout.DefaultRicekrispiesC_03_D0_BZ;
                mainForm.controller.AppSettings.Logger.Informaiton("Identified chip type - ALT1250-BZ-D0");
            }
            else if (response.IndexOf("ALT1250-TG-E0") != -1)
            {
                DesiredRK03Layout = Layout.DefaultRicekrispiesC_03_E0_TG;
                mainForm.controller.AppSettings.Logger.Informaiton("Identified chip type - ALT1250-TG-E0");
            }
            else if (response.IndexOf("ALT1250-BZ-E0") != -1)
            {
                DesiredRK03Layout = Layout.DefaultRicekrispiesC_03_E0_BZ;
                mainForm.controller.AppSettings.Logger.Informaiton("Identified chip type - ALT1250-BZ-E0");
            }
            else if (response.IndexOf("ALT1250-SB-E0") != -1)
            {
                DesiredRK03Layout = Layout.DefaultRicekrispiesC_03_E0_SB;
                mainForm.controller.AppSettings.Logger.Informaiton("Identified chip type - ALT1250-SB-E0");
            }
            else if (response.IndexOf("ALT1250-ST-E0") != -1)
            {
                DesiredRK03Layout = Layout.DefaultRicekrispiesC_03_E0_ST;
                mainForm.controller.AppSettings.Logger.Informaiton("Identified chip type - ALT1250-ST-E0");
            }
            else if (response.IndexOf("ALT1250-C0") != -1)
            {
                // "ALT1250-C0" has no layout of its own and reuses DefaultRicekrispiesC_03_D0_TG,
                // the same key as the fallback, but it is logged as an identified chip rather than
                // as a warning.
                DesiredRK03Layout = Layout.DefaultRicekrispiesC_03_D0_TG;
                mainForm.controller.AppSettings.Logger.Informaiton("Identified chip type - ALT1250-C0");
            }

            // Unmatched replies, including an empty string, fall back to D0_TG after a warning is
            // logged and shown on the status strip. Callers therefore never see None once this
            // method returns.
            if (DesiredRK03Layout == Layout.None)
            {
                string errorMessage = "** Application was not able to identify chip type for ALT1250 (setting default layout)";
                mainForm.controller.AppSettings.Logger.Warning(errorMessage);
                mainForm.UpdateStatusStripLabel(errorMessage);
                DesiredRK03Layout = Layout.DefaultRicekrispiesC_03_D0_TG;
            }
        }
        
        /// <summary>
        /// ALT1255 counterpart of the ALT1250 parser. Four names are tested in order, and each maps
        /// to the CocoPops_E0 default key with the same two-letter code. Example: "ALT1255-SB-A0"
        /// sets DefaultCocoPops_E0_SB.
        /// </summary>
        private void GetDesiredCPLayoutFromString(string response)
        {
            DesiredCPLayout = Layout.None;

            if (response.IndexOf("ALT1255-TG-A0") != -1)
            {
                DesiredCPLayout = Layout.DefaultCocoPops_E0_TG;
                mainForm.controller.AppSettings.Logger.Informaiton("Identified chip type - ALT1255-TG-A0");
            }
            else if (response.IndexOf("ALT1255-BZ-A0") != -1)
            {
                DesiredCPLayout = Layout.DefaultCocoPops_E0_BZ;
                mainForm.controller.AppSettings.Logger.Informaiton("Identified chip type - ALT1255-BZ-A0");
            }
            else if (response.IndexOf("ALT1255-SB-A0") != -1)
            {
                DesiredCPLayout = Layout.DefaultCocoPops_E0_SB;
                mainForm.controller.AppSettings.Logger.Informaiton("Identified chip type - ALT1255-SB-A0");
            }
            else if (response.IndexOf("ALT1255-ST-A0") != -1)
            {
                DesiredCPLayout = Layout.DefaultCocoPops_E0_ST;
                mainForm.controller.AppSettings.Logger.Informaiton("Identified chip type - ALT1255-ST-A0");
            }

            // Falls back to DefaultCocoPops_E0_TG after the same warning and status-strip step, so
            // no path leaves DesiredCPLayout as None.
            if (DesiredCPLayout == Layout.None)
            {
                string errorMessage = "** Application was not able to identify chip type for ALT1255 (setting default layout)";
                mainForm.controller.AppSettings.Logger.Warning(errorMessage);
                mainForm.UpdateStatusStripLabel(errorMessage);
                DesiredCPLayout = Layout.DefaultCocoPops_E0_TG;
            }
        }
        
        /// <summary>
        /// Each typed getter indexes ApplicationLayout, which throws KeyNotFoundException for a
        /// missing key, and then casts with as, which gives null instead of throwing on a type
        /// mismatch. Every key used here is registered with a field of the cast type, so each
        /// getter returns the instance built in InstantiateLayouts.
        /// </summary>
        public DefaultBurningLayout GetDefaultHoneynutLayout() => ApplicationLayout[Layout.DefaultHoneynut] as DefaultBurningLayout;
        public AdvancedBurningLayout GetAdvancedHoneynutLayout() => ApplicationLayout[Layout.AdvancedHoneynut] as AdvancedBurningLayout;
        public DefaultBurningLayout_HoneynutSflash GetDefaultHoneynutSflashLayout() => ApplicationLayout[Layout.DefaultHoneynutSflash] as DefaultBurningLayout_HoneynutSflash;
        public AdvancedBurningLayout_HoneynutSflash GetAdvancedHoneynutSflashLayout() => ApplicationLayout[Layout.AdvancedHoneynutSflash] as AdvancedBurningLayout_HoneynutSflash;

        public DefaultBurningLayout_Cinimini GetDefaultCiniminiLayout() => ApplicationLayout[Layout.DefaultCinimini] as DefaultBurningLayout_Cinimini;
        public AdvancedBurningLayout_Cinimini GetAdvancedCiniminiLayout() => ApplicationLayout[Layout.AdvancedCinimini] as AdvancedBurningLayout_Cinimini;
        
        public DefaultBurningLayout_Fruitloop GetDefaultFruitloopLayout() => ApplicationLayout[Layout.DefaultFruitloop] as DefaultBurningLayout_Fruitloop;
        public AdvancedBurningLayout_Fruitloop GetAdvancedFruitloopLayout() => ApplicationLayout[Layout.AdvancedFruitloop] as AdvancedBurningLayout_Fruitloop;

        public DefaultBurningLayout_Ricekrispies GetDefaultRicekrispiesLayout() => ApplicationLayout[Layout.DefaultRicekrispies] as DefaultBurningLayout_Ricekrispies;
        public AdvancedBurningLayout_Ricekrispies GetAdvancedRicekrispiesLayout() => ApplicationLayout[Layout.AdvancedRicekrispies] as AdvancedBurningLayout_Ricekrispies;

        /// <summary>
        /// Ricekrispies C-family getters. Where a class-name string is also registered,
        /// GetLayoutFromDictionary returns the same object as the getter.
        /// </summary>
        public DefaultBurningLayout_Ricekrispies_C GetDefaultRicekrispiesCLayout() => ApplicationLayout[Layout.DefaultRicekrispiesC] as DefaultBurningLayout_Ricekrispies_C;
        public DefaultBurningLayout_Ricekrispies_C_03 GetDefaultRicekrispiesC03Layout() => ApplicationLayout[Layout.DefaultRicekrispiesC_03] as DefaultBurningLayout_Ricekrispies_C_03;
        public DefaultBurningLayout_Ricekrispies_C_03_D0_TG GetDefaultRicekrispiesC03D0TGLayout() => ApplicationLayout[Layout.DefaultRicekrispiesC_03_D0_TG] as DefaultBurningLayout_Ricekrispies_C_03_D0_TG;
        public AdvancedBurningLayout_Ricekrispies_C_03_D0_TG GetAdvancedRicekrispiesC03D0TGLayout() => ApplicationLayout[Layout.AdvancedRicekrispiesC_03_D0_TG] as AdvancedBurningLayout_Ricekrispies_C_03_D0_TG;
        public DefaultBurningLayout_Ricekrispies_C_03_E0_TG GetDefaultRicekrispiesC03E0TGLayout() => ApplicationLayout[Layout.DefaultRicekrispiesC_03_E0_TG] as DefaultBurningLayout_Ricekrispies_C_03_E0_TG;
        public AdvancedBurningLayout_Ricekrispies_C_03_E0_TG GetAdvancedRicekrispiesC03E0TGLayout() => ApplicationLayout[Layout.AdvancedRicekrispiesC_03_E0_TG] as AdvancedBurningLayout_Ricekrispies_C_03_E0_TG;
        public DefaultBurningLayout_Ricekrispies_C_03_D0_BZ GetDefaultRicekrispiesC03D0BZLayout() => ApplicationLayout[Layout.DefaultRicekrispiesC_03_D0_BZ] as DefaultBurningLayout_Ricekrispies_C_03_D0_BZ;
        public AdvancedBurningLayout_Ricekrispies_C_03_D0_BZ GetAdvancedRicekrispiesC03D0BZLayout() => ApplicationLayout[Layout.AdvancedRicekrispiesC_03_D0_BZ] as AdvancedBurningLayout_Ricekrispies_C_03_D0_BZ;
        public DefaultBurningLayout_Ricekrispies_C_03_E0_BZ GetDefaultRicekrispiesC03E0BZLayout() => ApplicationLayout[Layout.DefaultRicekrispiesC_03_E0_BZ] as DefaultBurningLayout_Ricekrispies_C_03_E0_BZ;
        public AdvancedBurningLayout_Ricekrispies_C_03_E0_BZ GetAdvancedRicekrispiesC03E0BZLayout() => ApplicationLayout[Layout.AdvancedRicekrispiesC_03_E0_BZ] as AdvancedBurningLayout_Ricekrispies_C_03_E0_BZ;
        public DefaultBurningLayout_Ricekrispies_C_03_E0_ST GetDefaultRicekrispiesC03E0STLayout() => ApplicationLayout[Layout.DefaultRicekrispiesC_03_E0_ST] as DefaultBurningLayout_Ricekrispies_C_03_E0_ST;
        public AdvancedBurningLayout_Ricekrispies_C_03_E0_ST GetAdvancedRicekrispiesC03E0STLayout() => ApplicationLayout[Layout.AdvancedRicekrispiesC_03_E0_ST] as AdvancedBurningLayout_Ricekrispies_C_03_E0_ST;
        public DefaultBurningLayout_Ricekrispies_C_03_E0_SB GetDefaultRicekrispiesC03E0SBLayout() => ApplicationLayout[Layout.DefaultRicekrispiesC_03_E0_SB] as DefaultBurningLayout_Ricekrispies_C_03_E0_SB;
        public AdvancedBurningLayout_Ricekrispies_C_03_E0_SB GetAdvancedRicekrispiesC03E0SBLayout() => ApplicationLayout[Layout.AdvancedRicekrispiesC_03_E0_SB] as AdvancedBurningLayout_Ricekrispies_C_03_E0_SB;
        /// <summary>
        /// The HubbaBubba getters return the ..._E0_SB_MCU classes, matching their registration
        /// under these keys.
        /// </summary>
        public DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU GetDefaultHubbaBubbaLayout() => ApplicationLayout[Layout.DefaultHubbaBubba] as DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU;
        public AdvancedBurningLayout_Ricekrispies_C_03_E0_SB_MCU GetAdvancedHubbaBubbaLayout() => ApplicationLayout[Layout.AdvancedHubbaBubba] as AdvancedBurningLayout_Ricekrispies_C_03_E0_SB_MCU;

        public AdvancedBurningLayout_Ricekrispies_C GetAdvancedRicekrispiesCLayout() => ApplicationLayout[Layout.AdvancedRicekrispiesC] as AdvancedBurningLayout_Ricekrispies_C;
        public AdvancedBurningLayout_Ricekrispies_C_03 GetAdvancedRicekrispiesC03Layout() => ApplicationLayout[Layout.AdvancedRicekrispiesC_03] as AdvancedBurningLayout_Ricekrispies_C_03;

        public AdvancedBurningLayout_Ricekrispies_Secure GetAdvancedRicekrispiesSecureLayout() => ApplicationLayout[Layout.AdvancedRicekrispiesSecure] as AdvancedBurningLayout_Ricekrispies_Secure;
        public AdvancedBurningLayout_Ricekrispies_03_Secure GetAdvancedRicekrispies03SecureLayout() => ApplicationLayout[Layout.AdvancedRicekrispies_03_Secure] as AdvancedBurningLayout_Ricekrispies_03_Secure;

        /// <summary>
        /// Golden getters, also called by SetLayoutsRecoveryMode. GetCiniminiGoldenLayout returns
        /// the BurningLayout_Golden instance.
        /// </summary>
        public BurningLayout_Golden GetCiniminiGoldenLayout() => ApplicationLayout[Layout.GoldenCinimini] as BurningLayout_Golden;
        public GoldenBurningLayout_Ricekrispies GetRicekrispiesGoldenLayout() => ApplicationLayout[Layout.GoldenRicekrispies] as GoldenBurningLayout_Ricekrispies;
        public GoldenBurningLayout_Ricekrispies_C_03 GetRicekrispiesGoldenLayout_C_03() => ApplicationLayout[Layout.GoldenRicekrispies_C_03] as GoldenBurningLayout_Ricekrispies_C_03;
        public GoldenBurningLayout_CocoPops GetCocoPopsGoldenLayout() => ApplicationLayout[Layout.GoldenCocoPops] as GoldenBurningLayout_CocoPops;

        public DefaultBurningLayout_BranFlakes GetDefaultBranFlakesLayout() => ApplicationLayout[Layout.DefaultBranFlakes] as DefaultBurningLayout_BranFlakes;
        public AdvancedBurningLayout_BranFlakes GetAdvancedBranFlakesLayout() => ApplicationLayout[Layout.AdvancedBranFlakes] as AdvancedBurningLayout_BranFlakes;
        public DefaultBurningLayout_BranFlakes_02 GetDefaultBranFlakes02Layout() => ApplicationLayout[Layout.DefaultBranFlakes_02] as DefaultBurningLayout_BranFlakes_02;
        public AdvancedBurningLayout_BranFlakes_02 GetAdvancedBranFlakes02Layout() => ApplicationLayout[Layout.AdvancedBranFlakes_02] as AdvancedBurningLayout_BranFlakes_02;
        public GoldenBurningLayout_BranFlakes GetBranFlakesGoldenLayout() => ApplicationLayout[Layout.GoldenBranFlakes] as GoldenBurningLayout_BranFlakes;

        /// <summary>
        /// CocoPops E0 getters. Their Default keys are the values GetDesiredCPLayoutFromString can
        /// store.
        /// </summary>
        public DefaultBurningLayout_CocoPops_E0_TG GetDefaultCocoPopsE0TGLayout() => ApplicationLayout[Layout.DefaultCocoPops_E0_TG] as DefaultBurningLayout_CocoPops_E0_TG;
        public AdvancedBurningLayout_CocoPops_E0_TG GetAdvancedCocoPopsE0TGLayout() => ApplicationLayout[Layout.AdvancedCocoPops_E0_TG] as AdvancedBurningLayout_CocoPops_E0_TG;
        public DefaultBurningLayout_CocoPops_E0_BZ GetDefaultCocoPopsE0BZLayout() => ApplicationLayout[Layout.DefaultCocoPops_E0_BZ] as DefaultBurningLayout_CocoPops_E0_BZ;
        public AdvancedBurningLayout_CocoPops_E0_BZ GetAdvancedCocoPopsE0BZLayout() => ApplicationLayout[Layout.AdvancedCocoPops_E0_BZ] as AdvancedBurningLayout_CocoPops_E0_BZ;
        public DefaultBurningLayout_CocoPops_E0_SB GetDefaultCocoPopsE0SBLayout() => ApplicationLayout[Layout.DefaultCocoPops_E0_SB] as DefaultBurningLayout_CocoPops_E0_SB;
        public AdvancedBurningLayout_CocoPops_E0_SB GetAdvancedCocoPopsE0SBLayout() => ApplicationLayout[Layout.AdvancedCocoPops_E0_SB] as AdvancedBurningLayout_CocoPops_E0_SB;
        public DefaultBurningLayout_CocoPops_E0_ST GetDefaultCocoPopsE0STLayout() => ApplicationLayout[Layout.DefaultCocoPops_E0_ST] as DefaultBurningLayout_CocoPops_E0_ST;
        public AdvancedBurningLayout_CocoPops_E0_ST GetAdvancedCocoPopsE0STLayout() => ApplicationLayout[Layout.AdvancedCocoPops_E0_ST] as AdvancedBurningLayout_CocoPops_E0_ST;

        /// <summary>
        /// Each predicate compares ApplicationSettings.SelectedLayout with the registered control
        /// using ==, indexing ApplicationLayout afresh on every call. Right after construction
        /// SelectedLayout is the DefaultHubbaBubba instance, so IsDefaultHubbaBubbaLayout holds.
        /// </summary>
        public bool IsDefaultCiniminiLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.DefaultCinimini] as DefaultBurningLayout_Cinimini;
        public bool IsAdvancedCiniminiLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedCinimini] as AdvancedBurningLayout_Cinimini;

        public bool IsDefaultRicekrispiesLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.DefaultRicekrispies];
        public bool IsAdvancedRicekrispiesLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedRicekrispies];
        public bool IsDefaultRicekrispiesCLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.DefaultRicekrispiesC];
        public bool IsDefaultRicekrispiesC03Layout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.DefaultRicekrispiesC_03];
        public bool IsAdvancedRicekrispiesCLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedRicekrispiesC];
        public bool IsAdvancedRicekrispiesC03Layout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedRicekrispiesC_03];
        public bool IsAdvancedRicekrispiesSecureLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedRicekrispiesSecure];
        public bool IsAdvancedRicekrispiesC03SecureLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedRicekrispies_03_Secure];

        /// <summary>
        /// D0 and E0 predicates, one for each default and advanced key of the TG, BZ, ST and SB
        /// variants. They read SelectedLayout at call time and cache nothing.
        /// </summary>
        public bool IsDefaultRicekrispiesC03D0TGLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.DefaultRicekrispiesC_03_D0_TG];
        public bool IsAdvancedRicekrispiesC03D0TGLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedRicekrispiesC_03_D0_TG];
        public bool IsDefaultRicekrispiesC03D0BZLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.DefaultRicekrispiesC_03_D0_BZ];
        public bool IsAdvancedRicekrispiesC03D0BZLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedRicekrispiesC_03_D0_BZ];
        public bool IsDefaultRicekrispiesC03E0TGLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.DefaultRicekrispiesC_03_E0_TG];
        public bool IsAdvancedRicekrispiesC03E0TGLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedRicekrispiesC_03_E0_TG];
        public bool IsDefaultRicekrispiesC03E0BZLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.DefaultRicekrispiesC_03_E0_BZ];
        public bool IsAdvancedRicekrispiesC03E0BZLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedRicekrispiesC_03_E0_BZ];
        public bool IsDefaultRicekrispiesC03E0STLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.DefaultRicekrispiesC_03_E0_ST];
        public bool IsAdvancedRicekrispiesC03E0STLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedRicekrispiesC_03_E0_ST];
        public bool IsDefaultRicekrispiesC03E0SBLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.DefaultRicekrispiesC_03_E0_SB];
        public bool IsAdvancedRicekrispiesC03E0SBLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedRicekrispiesC_03_E0_SB];

        /// <summary>
        /// Golden predicates, one for each golden key except GoldenCinimini.
        /// </summary>
        public bool IsGoldenRicekrispiesLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.GoldenRicekrispies];
        public bool IsGoldenRicekrispiesC03Layout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.GoldenRicekrispies_C_03];
        public bool IsGoldenCocoPopsLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.GoldenCocoPops];
        public bool IsGoldenBranFlakesLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.GoldenBranFlakes];

        /// <summary>
        /// The as casts here name the MCU classes registered under the HubbaBubba keys. The
        /// comparison target is still the instance held in ApplicationLayout.
        /// </summary>
        public bool IsDefaultHubbaBubbaLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.DefaultHubbaBubba] as DefaultBurningLayout_Ricekrispies_C_03_E0_SB_MCU;
        public bool IsAdvancedHubbaBubbaLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedHubbaBubba] as AdvancedBurningLayout_Ricekrispies_C_03_E0_SB_MCU;
        
        /// <summary>
        /// CocoPops E0 predicates, covering both the default and advanced key for each of TG, BZ,
        /// ST and SB.
        /// </summary>
        public bool IsDefaultCocoPopsE0TGLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.DefaultCocoPops_E0_TG];
        public bool IsAdvancedCocoPopsE0TGLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedCocoPops_E0_TG];
        public bool IsDefaultCocoPopsE0BZLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.DefaultCocoPops_E0_BZ];
        public bool IsAdvancedCocoPopsE0BZLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedCocoPops_E0_BZ];
        public bool IsDefaultCocoPopsE0STLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.DefaultCocoPops_E0_ST];
        public bool IsAdvancedCocoPopsE0STLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedCocoPops_E0_ST];
        public bool IsDefaultCocoPopsE0SBLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.DefaultCocoPops_E0_SB];
        public bool IsAdvancedCocoPopsE0SBLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedCocoPops_E0_SB];

        /// <summary>
        /// BranFlakes predicates for both generations. The golden BranFlakes check is
        /// IsGoldenBranFlakesLayout above.
        /// </summary>
        public bool IsDefaultBranFlakesLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.DefaultBranFlakes];
        public bool IsAdvancedBranFlakesLayout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedBranFlakes];
        public bool IsDefaultBranFlakes02Layout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.DefaultBranFlakes_02];
        public bool IsAdvancedBranFlakes02Layout() => ApplicationSettings.SelectedLayout == ApplicationLayout[Layout.AdvancedBranFlakes_02];


    }
}
