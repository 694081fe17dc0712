/*
 * Exposes a dished cover's dimensions and type flags as WPF dependency properties on a UIElement3D
 * and keeps a displayed 3D model in step with them. A change to any input property calls
 * InvalidateModel, and WPF then calls OnUpdateModel. OnUpdateModel copies the current values into
 * a new DishedCover, reads its Mesh3D and stores the group in the private Model property. Model's
 * change callback hands that group to Visual3DModel, which is what gets rendered. Each change
 * therefore rebuilds the whole cover.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    public class DishedCoverASME : UIElement3D
    {
        public DishedHeadWin frmDishedHeadWin {  get; set; }
        public Appendix2FlangeTypeWin frmAppendix2FlangeTypeWin { get; set; }
        public DishedCover2Win frmDishedCover2Win { get; set; }

        protected override void OnUpdateModel()
        {
            // The DishedCover is a temporary object. Any HeadDepth or LeverArm it derives while
            // building Mesh3D stays on it, so these dependency properties keep the values that
            // were set on them.
            var cover = new DishedCover { FlgOD = FlgOD, FlgID = FlgID, BDC = BDC, GasketOD = GasketOD, GasketID = GasketID, FlgThk = FlgThk, LeverArm = LeverArm, HeadDepth = HeadDepth, CrownRadius = CrownRadius, HeadThk = HeadThk, NumberOfBolts = NumberOfBolts, BoltDiameter = BoltDiameter, BackRingThk = BackRingThk, Material = Material, IsBasedArm =IsBasedArm, IsTypeD= IsTypeD , IsTypeC= IsTypeC , IsTypeB= IsTypeB, IsOnTop = IsOnTop, OffsetZ = OffsetZ }.Mesh3D;

            // Setting Model does not draw anything by itself; its change callback copies the new
            // group into Visual3DModel.
            Model = cover;
        }
        
        /// <summary>
        /// Each rebuild produces a new group instance, so the value differs every time and this
        /// callback runs after every OnUpdateModel.
        /// </summary>
        static void ModelPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DishedCoverASME)d).Visual3DModel = (Model3D)e.NewValue;
        }

        /// <summary>
        /// Model is private, so only this class sets it. ModelProperty registers no default, so
        /// Model is null until the first rebuild.
        /// </summary>
        private Model3D Model
        {
            get { return (Model3D)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }

        public double FlgOD
        {
            get { return (double)GetValue(FlgODProperty); }
            set { SetValue(FlgODProperty, value); }
        }

        public double FlgID
        {
            get { return (double)GetValue(FlgIDProperty); }
            set { SetValue(FlgIDProperty, value); }
        }

        public double BDC
        {
            get { return (double)GetValue(BDCProperty); }
            set { SetValue(BDCProperty, value); }
        }

        public double GasketOD
        {
            get { return (double)GetValue(GasketODProperty); }
            set { SetValue(GasketODProperty, value); }
        }

        public double GasketID
        {
            get { return (double)GetValue(GasketIDProperty); }
            set { SetValue(GasketIDProperty, value); }
        }

        public double FlgThk
        {
            get { return (double)GetValue(FlgThkProperty); }
            set { SetValue(FlgThkProperty, value); }
        }

        /// <summary>
        /// LeverArm is an input only when IsTypeD and IsBasedArm are both true. Otherwise
        /// DishedCover either never reads it or overwrites its own copy.
        /// </summary>
        public double LeverArm
        {
            get { return (double)GetValue(LeverArmProperty); }
            set { SetValue(LeverArmProperty, value); }
        }

        /// <summary>
        /// HeadDepth is an input only for type D with IsBasedArm false. Types C and B place the
        /// crown from CrownRadius, HeadThk and FlgID instead.
        /// </summary>
        public double HeadDepth
        {
            get { return (double)GetValue(HeadDepthProperty); }
            set { SetValue(HeadDepthProperty, value); }
        }

        public double CrownRadius
        {
            get { return (double)GetValue(CrownRadiusProperty); }
            set { SetValue(CrownRadiusProperty, value); }
        }

        public double HeadThk
        {
            get { return (double)GetValue(HeadThkProperty); }
            set { SetValue(HeadThkProperty, value); }
        }

        public int NumberOfBolts
        {
            get { return (int)GetValue(NumberOfBoltsProperty); }
            set { SetValue(NumberOfBoltsProperty, value); }
        }

        public double BoltDiameter
        {
            get { return (double)GetValue(BoltDiameterProperty); }
            set { SetValue(BoltDiameterProperty, value); }
        }

        public double BackRingThk
        {
            get { return (double)GetValue(BackRingThkProperty); }
            set { SetValue(BackRingThkProperty, value); }
        }

        /// <summary>
        /// OffsetZ is applied after the flip, so it moves the cover along +Z whether or not IsOnTop
        /// is set.
        /// </summary>
        public double OffsetZ
        {
            get { return (double)GetValue(OffsetZProperty); }
            set { SetValue(OffsetZProperty, value); }
        }

        public System.Windows.Media.Media3D.Material Material 
        { 
            get { return (System.Windows.Media.Media3D.Material)GetValue(MaterialProperty); }
            set { SetValue(MaterialProperty, value); }
        }

        public bool IsBasedArm
        {
            get { return (bool)GetValue(IsBasedArmProperty); }
            set { SetValue(IsBasedArmProperty, value); }
        }

        /// <summary>
        /// IsTypeD, IsTypeC and IsTypeB are separate flags with no coercion between them. All three
        /// default to false, and in that case DishedCover adds no profile points.
        /// </summary>
        public bool IsTypeD
        {
            get { return (bool)GetValue(IsTypeDProperty); }
            set { SetValue(IsTypeDProperty, value); }
        }

        public bool IsTypeC
        {
            get { return (bool)GetValue(IsTypeCProperty); }
            set { SetValue(IsTypeCProperty, value); }
        }

        public bool IsTypeB
        {
            get { return (bool)GetValue(IsTypeBProperty); }
            set { SetValue(IsTypeBProperty, value); }
        }

        /// <summary>
        /// IsOnTop defaults to false, so a cover appears flipped 180 degrees about Y unless this is
        /// set.
        /// </summary>
        public bool IsOnTop
        {
            get { return (bool)GetValue(IsOnTopProperty); }
            set { SetValue(IsOnTopProperty, value); }
        }

        /// <summary>
        /// This is the shared change callback for every input property. InvalidateModel marks the
        /// model for rebuilding, and WPF calls OnUpdateModel afterwards rather than inside this
        /// callback.
        /// </summary>
        static void PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DishedCoverASME)d).InvalidateModel();
        }

        /// <summary>
        /// Model uses ModelPropertyChanged instead of PropertyChanged. Storing the rebuilt group
        /// therefore only updates Visual3DModel and does not invalidate the model again, which
        /// would otherwise loop.
        /// </summary>
        static readonly DependencyProperty ModelProperty =
            DependencyProperty.Register("Model",
                typeof(Model3D),
                typeof(DishedCoverASME),
                new PropertyMetadata(ModelPropertyChanged));

        /// <summary>
        /// Each input property is registered with PropertyChanged, so a change to any one of them
        /// rebuilds the whole cover.
        /// </summary>
        public static readonly DependencyProperty FlgODProperty =
            DependencyProperty.Register("FlgOD",
                                        typeof(double),
                                        typeof(DishedCoverASME),
                                        new PropertyMetadata(68.75 , PropertyChanged));

        /// <summary>
        /// Defaults are written as 60.0, 2.0 and so on because Register checks the default against
        /// typeof(double); a bare int literal such as 60 would make registration throw.
        /// </summary>
        public static readonly DependencyProperty FlgIDProperty =
            DependencyProperty.Register("FlgID",
                                        typeof(double),
                                        typeof(DishedCoverASME),
                                        new PropertyMetadata(60.0 , PropertyChanged));

        public static readonly DependencyProperty BDCProperty =
            DependencyProperty.Register("BDC",
                                        typeof(double),
                                        typeof(DishedCoverASME),
                                        new PropertyMetadata(62.25, PropertyChanged));

        public static readonly DependencyProperty GasketODProperty =
            DependencyProperty.Register("GasketOD",
                                        typeof(double),
                                        typeof(DishedCoverASME),
                                        new PropertyMetadata(62.25, PropertyChanged));

        public static readonly DependencyProperty GasketIDProperty =
            DependencyProperty.Register("GasketID",
                                        typeof(double),
                                        typeof(DishedCoverASME),
                                        new PropertyMetadata(62.25, PropertyChanged));

        public static readonly DependencyProperty FlgThkProperty =
            DependencyProperty.Register("FlgThk",
                                        typeof(double),
                                        typeof(DishedCoverASME),
                                        new PropertyMetadata(2.0, PropertyChanged));

        public static readonly DependencyProperty LeverArmProperty =
            DependencyProperty.Register("LeverArm",
                                        typeof(double),
                                        typeof(DishedCoverASME),
                                        new PropertyMetadata(0.0, PropertyChanged));

        public static readonly DependencyProperty HeadDepthProperty =
            DependencyProperty.Register("HeadDepth",
                                        typeof(double),
                                        typeof(DishedCoverASME),
                                        new PropertyMetadata(10.5, PropertyChanged));

        public static readonly DependencyProperty CrownRadiusProperty =
            DependencyProperty.Register("CrownRadius",
                                        typeof(double),
                                        typeof(DishedCoverASME),
                                        new PropertyMetadata(40.0, PropertyChanged));

        public static readonly DependencyProperty HeadThkProperty =
            DependencyProperty.Register("HeadThk",
                                        typeof(double),
                                        typeof(DishedCoverASME),
                                        new PropertyMetadata(2.0, PropertyChanged));

        /// <summary>
        /// NumberOfBolts is registered as int, so its default is the int 8 and the getter casts to
        /// int.
        /// </summary>
        public static readonly DependencyProperty NumberOfBoltsProperty =
            DependencyProperty.Register("NumberOfBolts",
                                        typeof(int),
                                        typeof(DishedCoverASME),
                                        new PropertyMetadata(8, PropertyChanged));

        public static readonly DependencyProperty BoltDiameterProperty =
            DependencyProperty.Register("BoltDiameter",
                                        typeof(double),
                                        typeof(DishedCoverASME),
                                        new PropertyMetadata(1.0, PropertyChanged));

        public static readonly DependencyProperty BackRingThkProperty =
            DependencyProperty.Register("BackRingThk",
                                        typeof(double),
                                        typeof(DishedCoverASME),
                                        new PropertyMetadata(2.0, PropertyChanged));

        public static readonly DependencyProperty OffsetZProperty =
            DependencyProperty.Register("OffsetZ",
                                        typeof(double),
                                        typeof(DishedCoverASME),
                                        new PropertyMetadata(0.0, PropertyChanged));

        /// <summary>
        /// The blue DiffuseMaterial is created once with the static metadata and is the shared
        /// default for every instance that does not set its own Material.
        /// </summary>
        public static readonly DependencyProperty MaterialProperty =
            DependencyProperty.Register("Material",
                                        typeof(System.Windows.Media.Media3D.Material),
                                        typeof(DishedCoverASME),
                                        new PropertyMetadata(new DiffuseMaterial(Brushes.Blue), PropertyChanged));

        /// <summary>
        /// IsBasedArm defaults to false, so a type D cover starts with HeadDepth as the input and
        /// LeverArm derived from it.
        /// </summary>
        public static readonly DependencyProperty IsBasedArmProperty =
            DependencyProperty.Register("IsBasedArm",
                                           typeof(bool),
                                           typeof(DishedCoverASME),
                                           new PropertyMetadata(false, PropertyChanged));

        public static readonly DependencyProperty IsTypeDProperty =
            DependencyProperty.Register("IsTypeD",
                                           typeof(bool),
                                           typeof(DishedCoverASME),
                                           new PropertyMetadata(false, PropertyChanged));

        public static readonly DependencyProperty IsTypeCProperty =
            DependencyProperty.Register("IsTypeC",
                                           typeof(bool),
                                           typeof(DishedCoverASME),
                                           new PropertyMetadata(false, PropertyChanged));

        public static readonly DependencyProperty IsTypeBProperty =
            DependencyProperty.Register("IsTypeB",
                                           typeof(bool),
                                           typeof(DishedCoverASME),
                                           new PropertyMetadata(false, PropertyChanged));

        public static readonly DependencyProperty IsOnTopProperty =
            DependencyProperty.Register("IsOnTop",
                                           typeof(bool),
                                           typeof(DishedCoverASME),
                                           new PropertyMetadata(false, PropertyChanged));
    }
}
