/*
 * Gathers the plugin's dialog settings and the user's picked points into one object that creation
 * code can read. The constructor copies each bound field of a StructuresData instance into a
 * public field here, then ApplyDefaultValues replaces each value the plugin reports as unset with
 * a fallback. ReadPickedPoints is called afterwards with the plugin's input list and takes the
 * first two inputs as StartPoint and EndPoint. IsValid starts true and is only ever lowered: by a
 * null, empty or short input list, by points judged equal, or by any exception thrown while
 * reading them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using CS_Scaffolding_beams_and_columns_Net_m039;
using CS_Scaffolding_beams_and_columns_Net_m039.Properties;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;
using DefaultAttribute = System.ComponentModel.DefaultValueAttribute;
using Tekla.Structures.Catalogs;

/// <summary>
/// Holds its own copies of the settings rather than the StructuresData reference, so reassigning
/// these fields, including the fallbacks, leaves the bound data object unchanged.
/// </summary>
internal class BeamConnectionModel
{
    private Model model;
    private bool isValid;
    /// <summary>
    /// Keeps the list last passed to ReadPickedPoints; it is stored before the null check, so it
    /// can hold null.
    /// </summary>
    private List<PluginBase.InputDefinition> inputs;
    /// <summary>
    /// Used only by ApplyDefaultValues, to ask which copied values are still unset.
    /// </summary>
    private CSScaffoldingbeamsandcolumnsNetm039Plugin plugin;
    /// <summary>
    /// Set only by ReadPickedPoints; both stay null until it runs, and one becomes null if its
    /// input is not a Point.
    /// </summary>
    private Point startPoint;
    private Point endPoint;
    /// <summary>
    /// Each public setting mirrors one StructuresData field, copied in the constructor, and may be
    /// overwritten there by ApplyDefaultValues.
    /// </summary>
    public String BeamProfile;
    public String PartPrefix;
    public int PartStartNo;
    public String BeamMaterial;
    public String AssemblyPrefix;
    public int AssemblyStartNo;
    public String Name;
    public String ClassName;
    public String SecondName;
    public String SecondClassName;
    /// <summary>
    /// Placement settings come in pairs of a combo int and a double; both members of each pair get
    /// a fallback when unset.
    /// </summary>
    public int OnPlaneCombo;
    public double OnPlane;
    public int RotationCombo;
    public double Rotation;
    public int AtDepthCombo;
    public double AtDepth;
    public int FirstCombo;
    public int SecondCombo;
    /// <summary>
    /// Beam spacing, offset and length values each fall back to 0 when unset.
    /// </summary>
    public double BeamsDistance;
    public double BeamVertOffset;
    public double BeamStartOffset;
    public double BeamLength;
    public double BeamEndOffset;
    /// <summary>
    /// The article fields get no fallback in ApplyDefaultValues, so an unset value is passed on as
    /// copied.
    /// </summary>
    public String ArticleFabricator;
    public String ArticleType;
    public String ArticleNomination;
    public int ArticleNumber;
    public String ArticleComment;
    public int ThirdComboA;
    public int ConnectDirection;
    public int CreateAssembly;
    /// <summary>
    /// The four bolt rows share one layout: a combo selector, dimensions A, B and C, a count, a
    /// tolerance, a bolt size and standard, and two hole values. The First to Fourth prefixes index
    /// the row.
    /// </summary>
    public int FirstRowCombo;
    public double FirstRowA;
    public double FirstRowB;
    public double FirstRowC;
    public int FirstRowNumber;
    public double FirstRowTolerance;
    public double FirstRowBoltSize;
    public String FirstRowBoltStandard;
    public double FirstRowHoleA;
    public double FirstRowHoleB;
    public int SecondRowCombo;
    public double SecondRowA;
    public double SecondRowB;
    public double SecondRowC;
    public int SecondRowNumber;
    public double SecondRowTolerance;
    public double SecondRowBoltSize;
    public String SecondRowBoltStandard;
    public double SecondRowHoleA;
    public double SecondRowHoleB;
    public int ThirdRowCombo;
    public double ThirdRowA;
    public double ThirdRowB;
    public double ThirdRowC;
    public int ThirdRowNumber;
    public double ThirdRowTolerance;
    public double ThirdRowBoltSize;
    public String ThirdRowBoltStandard;
    public double ThirdRowHoleA;
    public double ThirdRowHoleB;
    public int FourthRowCombo;
    public double FourthRowA;
    public double FourthRowB;
    public double FourthRowC;
    public int FourthRowNumber;
    public double FourthRowTolerance;
    public double FourthRowBoltSize;
    public String FourthRowBoltStandard;
    public double FourthRowHoleA;
    public double FourthRowHoleB;
    public int JointKind;
    public String JointProfile;
    public int JointPlate;
    public String JointPartPrefix;
    public int JointPartStartNo;
    public String JointMaterial;
    public String JointAssemblyPrefix;
    public int JointAssemblyStartNo;
    public String JointName;
    public String JointClass;
    public int JointRotationCombo;
    public String JointComponentName;
    public String JointConfFile;
    public int SixthCombo;
    public int SeventhCombo;
    public double JointLength;
    public String JointType;
    public String JointFabricator;
    public int JointNumber;
    public String JointNomination;
    public String JointComment;
    public String JointHolesList;
    public int JointHoles;
    public int JointCreateHoles;
    public int JointCreateBolts;
    public int JointWeldParts;
    /// <summary>
    /// Five user-defined attribute slots, each with a combo, a name, an integer type code and a
    /// value held as text whatever the type.
    /// </summary>
    public int Uda1Combo;
    public String Uda1Name;
    public int Uda1Type;
    public String Uda1Value;
    public int Uda2Combo;
    public String Uda2Name;
    public int Uda2Type;
    public String Uda2Value;
    public int Uda3Combo;
    public String Uda3Name;
    public int Uda3Type;
    public String Uda3Value;
    public int Uda4Combo;
    public String Uda4Name;
    public int Uda4Type;
    public String Uda4Value;
    public int Uda5Combo;
    public String Uda5Name;
    public int Uda5Type;
    public String Uda5Value;
    /// <summary>
    /// Created once in the constructor; the protected setter lets only this class and subclasses
    /// replace it.
    /// </summary>
    public Model Model
    {
        get
        {
            return model;
        }

        protected set
        {
            model = value;
        }
    }

    /// <summary>
    /// Read after ReadPickedPoints; nothing in this class sets it back to true once it has been
    /// cleared.
    /// </summary>
    public bool IsValid
    {
        get
        {
            return isValid;
        }

        protected set
        {
            isValid = value;
        }
    }

    public Point StartPoint
    {
        get
        {
            return startPoint;
        }

        protected set
        {
            startPoint = value;
        }
    }

    public Point EndPoint
    {
        get
        {
            return endPoint;
        }

        protected set
        {
            endPoint = value;
        }
    }

    /// <summary>
    /// Copies the settings first and calls ApplyDefaultValues last, because that step tests the
    /// copied values; run earlier, it would see the fields' initial values instead of the user's
    /// settings.
    /// </summary>
    public BeamConnectionModel(CSScaffoldingbeamsandcolumnsNetm039Plugin pluginInstance, StructuresData data)
    {
        // Assumed valid until ReadPickedPoints finds a problem.
        IsValid = true;
        plugin = pluginInstance;
        // Each instance gets its own Model object.
        Model = new Model();
        BeamProfile = data.beamProfile;
        PartPrefix = data.partPrefix;
        PartStartNo = data.partStartNo;
        BeamMaterial = data.beamMaterial;
        AssemblyPrefix = data.assemblyPrefix;
        AssemblyStartNo = data.assemblyStartNo;
        Name = data.name;
        ClassName = data.Class;
        SecondName = data.name2;
        SecondClassName = data.Class2;
        OnPlaneCombo = data.onPlaneCombo;
        OnPlane = data.onPlane;
        RotationCombo = data.rotationCombo;
        Rotation = data.rotation;
        AtDepthCombo = data.atDepthCombo;
        AtDepth = data.atDepth;
        FirstCombo = data.combo1;
        SecondCombo = data.combo2;
        BeamsDistance = data.beamsDistance;
        BeamVertOffset = data.beamVertOffset;
        BeamStartOffset = data.beamStartOffset;
        BeamLength = data.beamLength;
        BeamEndOffset = data.beamEndOffset;
        ArticleFabricator = data.articleFabricator;
        ArticleType = data.articleType;
        ArticleNomination = data.articleNomination;
        ArticleNumber = data.articleNumber;
        ArticleComment = data.articleComment;
        ThirdComboA = data.combo3a;
        ConnectDirection = data.connectDirection;
        CreateAssembly = data.createAssembly;
        // The row combos come from combo4_1 to combo4_4, and bolt size, standard and hole values
        // come from differently named data fields such as bolt_size_1 and hole_a_1.
        FirstRowCombo = data.combo4_1;
        FirstRowA = data.FirstRowA;
        FirstRowB = data.FirstRowB;
        FirstRowC = data.FirstRowC;
        FirstRowNumber = data.FirstRowNumber;
        FirstRowTolerance = data.FirstRowTolerance;
        FirstRowBoltSize = data.bolt_size_1;
        FirstRowBoltStandard = data.bolt_standard_1;
        FirstRowHoleA = data.hole_a_1;
        FirstRowHoleB = data.hole_b_1;
        SecondRowCombo = data.combo4_2;
        SecondRowA = data.SecondRowA;
        SecondRowB = data.SecondRowB;
        SecondRowC = data.SecondRowC;
        SecondRowNumber = data.SecondRowNumber;
        SecondRowTolerance = data.SecondRowTolerance;
        SecondRowBoltSize = data.bolt_size_2;
        SecondRowBoltStandard = data.bolt_standard_2;
        SecondRowHoleA = data.hole_a_2;
        SecondRowHoleB = data.hole_b_2;
        ThirdRowCombo = data.combo4_3;
        ThirdRowA = data.ThirdRowA;
        ThirdRowB = data.ThirdRowB;
        ThirdRowC = data.ThirdRowC;
        ThirdRowNumber = data.ThirdRowNumber;
        ThirdRowTolerance = data.ThirdRowTolerance;
        ThirdRowBoltSize = data.bolt_size_3;
        ThirdRowBoltStandard = data.bolt_standard_3;
        ThirdRowHoleA = data.hole_a_3;
        ThirdRowHoleB = data.hole_b_3;
        FourthRowCombo = data.combo4_4;
        FourthRowA = data.FourthRowA;
        FourthRowB = data.FourthRowB;
        FourthRowC = data.FourthRowC;
        FourthRowNumber = data.FourthRowNumber;
        FourthRowTolerance = data.FourthRowTolerance;
        FourthRowBoltSize = data.bolt_size_4;
        FourthRowBoltStandard = data.bolt_standard_4;
        FourthRowHoleA = data.hole_a_4;
        FourthRowHoleB = data.hole_b_4;
        JointKind = data.jointKind;
        JointProfile = data.jointProfile;
        JointPlate = data.jointPlate;
        JointPartPrefix = data.jointPartPrefix;
        JointPartStartNo = data.jointPartStartNo;
        JointMaterial = data.jointMaterial;
        JointAssemblyPrefix = data.jointAssemblyPrefix;
        JointAssemblyStartNo = data.jointAssemblyStartNo;
        JointName = data.jointName;
        JointClass = data.jointClass;
        JointRotationCombo = data.jointRotationCombo;
        JointComponentName = data.jointComponentName;
        JointConfFile = data.jointConfFile;
        SixthCombo = data.combo6;
        SeventhCombo = data.combo7;
        JointLength = data.jointLength;
        JointType = data.jointType;
        JointFabricator = data.jointFabricator;
        JointNumber = data.jointNumber;
        JointNomination = data.jointNomination;
        JointComment = data.jointComment;
        JointHolesList = data.jointHolesList;
        JointHoles = data.jointHoles;
        JointCreateHoles = data.jointCreateHoles;
        JointCreateBolts = data.jointCreateBolts;
        JointWeldParts = data.jointWeldParts;
        Uda1Combo = data.UDA1_combo;
        Uda1Name = data.UDA1_name;
        Uda1Type = data.UDA1_type;
        Uda1Value = data.UDA1_value;
        Uda2Combo = data.UDA2_combo;
        Uda2Name = data.UDA2_name;
        Uda2Type = data.UDA2_type;
        Uda2Value = data.UDA2_value;
        Uda3Combo = data.UDA3_combo;
        Uda3Name = data.UDA3_name;
        Uda3Type = data.UDA3_type;
        Uda3Value = data.UDA3_value;
        Uda4Combo = data.UDA4_combo;
        Uda4Name = data.UDA4_name;
        Uda4Type = data.UDA4_type;
        Uda4Value = data.UDA4_value;
        Uda5Combo = data.UDA5_combo;
        Uda5Name = data.UDA5_name;
        Uda5Type = data.UDA5_type;
        Uda5Value = data.UDA5_value;
        // Leaves untouched every field it does not test, such as the prefixes, the article fields
        // and most joint texts, which keep whatever the data held.
        ApplyDefaultValues();
    }

    /// <summary>
    /// Reads the first input as the start point and the second as the end point. Two point inputs
    /// fill both points; a null or empty list clears IsValid and leaves both points null.
    /// </summary>
    public void ReadPickedPoints(List<PluginBase.InputDefinition> inputList)
    {
        try
        {
            inputs = inputList;
            if (inputs != null && inputs.Count != 0)
            {
                // The as cast yields null instead of throwing when the input is not a Point.
                StartPoint = (inputList[0].GetInput() as Point);
                // A one-item list passes the Count check, but indexing the second item throws; the
                // catch then clears IsValid, with StartPoint already set.
                EndPoint = (inputList[1].GetInput() as Point);
            }
            else
            {
                IsValid = false;
            }
            // Runs after either branch. It compares the two points with Point's == operator, and
            // equal points mark the input invalid.
            if (StartPoint == EndPoint)
            {
                IsValid = false;
            }
        }
        catch
        {
            IsValid = false;
        }
    }

    /// <summary>
    /// For each tested setting, asks the plugin whether the copied value is its unset marker and,
    /// if so, substitutes a fallback. For the rows these are A=100, B=200, C=50, one bolt, size 16,
    /// tolerance 2, and 0 for hole values and combos. Text settings take strings from TextLookup,
    /// and values the user filled in are kept.
    /// </summary>
    private void ApplyDefaultValues()
    {
        if (plugin.IsDefaultValue(FirstRowA))
            FirstRowA = 100;
        if (plugin.IsDefaultValue(SecondRowA))
            SecondRowA = 100;
        if (plugin.IsDefaultValue(ThirdRowA))
            ThirdRowA = 100;
        if (plugin.IsDefaultValue(FourthRowA))
            FourthRowA = 100;
        if (plugin.IsDefaultValue(FirstRowB))
            FirstRowB = 200;
        if (plugin.IsDefaultValue(SecondRowB))
            SecondRowB = 200;
        if (plugin.IsDefaultValue(ThirdRowB))
            ThirdRowB = 200;
        if (plugin.IsDefaultValue(FourthRowB))
            FourthRowB = 200;
        if (plugin.IsDefaultValue(FirstRowC))
            FirstRowC = 50;
        if (plugin.IsDefaultValue(SecondRowC))
            SecondRowC = 50;
        if (plugin.IsDefaultValue(ThirdRowC))
            ThirdRowC = 50;
        if (plugin.IsDefaultValue(FourthRowC))
            FourthRowC = 50;
        if (plugin.IsDefaultValue(FirstRowNumber))
            FirstRowNumber = 1;
        if (plugin.IsDefaultValue(SecondRowNumber))
            SecondRowNumber = 1;
        if (plugin.IsDefaultValue(ThirdRowNumber))
            ThirdRowNumber = 1;
        if (plugin.IsDefaultValue(FourthRowNumber))
            FourthRowNumber = 1;
        if (plugin.IsDefaultValue(FirstRowBoltSize))
            FirstRowBoltSize = 16;
        if (plugin.IsDefaultValue(SecondRowBoltSize))
            SecondRowBoltSize = 16;
        if (plugin.IsDefaultValue(ThirdRowBoltSize))
            ThirdRowBoltSize = 16;
        if (plugin.IsDefaultValue(FourthRowBoltSize))
            FourthRowBoltSize = 16;
        // All four rows take their bolt standard fallback from the same TextLookup entry.
        if (plugin.IsDefaultValue(FirstRowBoltStandard))
            FirstRowBoltStandard = TextLookup.GetText(24515);
        if (plugin.IsDefaultValue(SecondRowBoltStandard))
            SecondRowBoltStandard = TextLookup.GetText(24515);
        if (plugin.IsDefaultValue(ThirdRowBoltStandard))
            ThirdRowBoltStandard = TextLookup.GetText(24515);
        if (plugin.IsDefaultValue(FourthRowBoltStandard))
            FourthRowBoltStandard = TextLookup.GetText(24515);
        if (plugin.IsDefaultValue(FirstRowTolerance))
            FirstRowTolerance = 2;
        if (plugin.IsDefaultValue(SecondRowTolerance))
            SecondRowTolerance = 2;
        if (plugin.IsDefaultValue(ThirdRowTolerance))
            ThirdRowTolerance = 2;
        if (plugin.IsDefaultValue(FourthRowTolerance))
            FourthRowTolerance = 2;
        if (plugin.IsDefaultValue(FirstRowHoleA))
            FirstRowHoleA = 0;
        if (plugin.IsDefaultValue(SecondRowHoleA))
            SecondRowHoleA = 0;
        if (plugin.IsDefaultValue(ThirdRowHoleA))
            ThirdRowHoleA = 0;
        if (plugin.IsDefaultValue(FourthRowHoleA))
            FourthRowHoleA = 0;
        if (plugin.IsDefaultValue(FirstRowHoleB))
            FirstRowHoleB = 0;
        if (plugin.IsDefaultValue(SecondRowHoleB))
            SecondRowHoleB = 0;
        if (plugin.IsDefaultValue(ThirdRowHoleB))
            ThirdRowHoleB = 0;
        if (plugin.IsDefaultValue(FourthRowHoleB))
            FourthRowHoleB = 0;
        if (plugin.IsDefaultValue(FirstRowCombo))
            FirstRowCombo = 0;
        if (plugin.IsDefaultValue(SecondRowCombo))
            SecondRowCombo = 0;
        if (plugin.IsDefaultValue(ThirdRowCombo))
            ThirdRowCombo = 0;
        if (plugin.IsDefaultValue(FourthRowCombo))
            FourthRowCombo = 0;
        // Beam and joint material share one TextLookup entry, and both class names share another.
        if (plugin.IsDefaultValue(BeamProfile))
            BeamProfile = TextLookup.GetText(24379);
        if (plugin.IsDefaultValue(BeamMaterial))
            BeamMaterial = TextLookup.GetText(24370);
        if (plugin.IsDefaultValue(PartStartNo))
            PartStartNo = 0;
        if (plugin.IsDefaultValue(AssemblyStartNo))
            AssemblyStartNo = 0;
        if (plugin.IsDefaultValue(Name))
            Name = "";
        if (plugin.IsDefaultValue(ClassName))
            ClassName = TextLookup.GetText(19861);
        if (plugin.IsDefaultValue(SecondName))
            SecondName = "";
        if (plugin.IsDefaultValue(SecondClassName))
            SecondClassName = TextLookup.GetText(19861);
        if (plugin.IsDefaultValue(OnPlaneCombo))
            OnPlaneCombo = 0;
        if (plugin.IsDefaultValue(OnPlane))
            OnPlane = 0;
        // RotationCombo is the only placement combo whose fallback is 1 rather than 0.
        if (plugin.IsDefaultValue(RotationCombo))
            RotationCombo = 1;
        if (plugin.IsDefaultValue(Rotation))
            Rotation = 0;
        if (plugin.IsDefaultValue(AtDepthCombo))
            AtDepthCombo = 0;
        if (plugin.IsDefaultValue(AtDepth))
            AtDepth = 0;
        if (plugin.IsDefaultValue(BeamStartOffset))
            BeamStartOffset = 0;
        if (plugin.IsDefaultValue(BeamEndOffset))
            BeamEndOffset = 0;
        if (plugin.IsDefaultValue(BeamsDistance))
            BeamsDistance = 0;
        if (plugin.IsDefaultValue(BeamVertOffset))
            BeamVertOffset = 0;
        if (plugin.IsDefaultValue(BeamLength))
            BeamLength = 0;
        if (plugin.IsDefaultValue(FirstCombo))
            FirstCombo = 0;
        if (plugin.IsDefaultValue(SecondCombo))
            SecondCombo = 0;
        if (plugin.IsDefaultValue(ThirdComboA))
            ThirdComboA = 0;
        if (plugin.IsDefaultValue(ConnectDirection))
            ConnectDirection = 0;
        if (plugin.IsDefaultValue(CreateAssembly))
            CreateAssembly = 0;
        if (plugin.IsDefaultValue(JointKind))
            JointKind = 2;
        if (plugin.IsDefaultValue(JointLength))
            JointLength = 100;
        if (plugin.IsDefaultValue(JointMaterial))
            JointMaterial = TextLookup.GetText(24370);
        if (plugin.IsDefaultValue(JointConfFile))
            JointConfFile = TextLookup.GetText(24552);
        if (plugin.IsDefaultValue(JointHolesList))
            JointHolesList = TextLookup.GetText(24354);
        if (plugin.IsDefaultValue(JointPartStartNo))
            JointPartStartNo = 0;
        if (plugin.IsDefaultValue(JointAssemblyStartNo))
            JointAssemblyStartNo = 0;
        if (plugin.IsDefaultValue(SixthCombo))
            SixthCombo = 0;
        if (plugin.IsDefaultValue(SeventhCombo))
            SeventhCombo = 0;
        if (plugin.IsDefaultValue(JointRotationCombo))
            JointRotationCombo = 0;
        if (plugin.IsDefaultValue(JointPlate))
            JointPlate = 150;
        if (plugin.IsDefaultValue(JointLength))
            JointLength = 70;
        if (plugin.IsDefaultValue(JointHoles))
            JointHoles = 0;
        if (plugin.IsDefaultValue(JointCreateHoles))
            JointCreateHoles = 0;
        if (plugin.IsDefaultValue(JointCreateBolts))
            JointCreateBolts = 0;
        if (plugin.IsDefaultValue(JointWeldParts))
            JointWeldParts = 0;
        // The UDA slots get fallbacks only for type and combo; their names and values stay as
        // copied.
        if (plugin.IsDefaultValue(Uda1Type))
            Uda1Type = 0;
        if (plugin.IsDefaultValue(Uda1Combo))
            Uda1Combo = 0;
        if (plugin.IsDefaultValue(Uda2Type))
            Uda2Type = 0;
        if (plugin.IsDefaultValue(Uda2Combo))
            Uda2Combo = 0;
        if (plugin.IsDefaultValue(Uda3Type))
            Uda3Type = 0;
        if (plugin.IsDefaultValue(Uda3Combo))
            Uda3Combo = 0;
        if (plugin.IsDefaultValue(Uda4Type))
            Uda4Type = 0;
        if (plugin.IsDefaultValue(Uda4Combo))
            Uda4Combo = 0;
        if (plugin.IsDefaultValue(Uda5Type))
            Uda5Type = 0;
        if (plugin.IsDefaultValue(Uda5Combo))
            Uda5Combo = 0;
    }
}
