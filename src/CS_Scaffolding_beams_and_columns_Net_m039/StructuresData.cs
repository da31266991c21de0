/*
 * Declares the settings the plugin exchanges with its dialog: each public field carries a
 * StructuresField attribute whose string key names the attribute value bound to it. Tekla fills
 * these fields, and BeamConnectionModel's constructor copies them one by one into its own fields.
 * The binding uses the key, not the C# name, so names and keys can differ, as with diameter_1 for
 * bolt_size_1 or P24 for jointHolesList. Fields are grouped as beam part, placement, article, four
 * bolt rows, joint and five user-defined attribute slots.
 */
using System;
using Tekla.Structures.Plugins;

namespace CS_Scaffolding_beams_and_columns_Net_m039
{
    /// <summary>
    /// Holds fields only, with no logic; the field types used are String, int and double.
    /// </summary>
    public class StructuresData
    {
        /// <summary>
        /// Changing a key string breaks the link to the dialog and to saved attribute values.
        /// Renaming a field instead only requires updating the matching copy in
        /// BeamConnectionModel.
        /// </summary>
        [StructuresField("beamProfile")]
        public String beamProfile;
        [StructuresField("prefix_part")]
        public String partPrefix;
        [StructuresField("startno_part")]
        public int partStartNo;
        [StructuresField("beamMaterial")]
        public String beamMaterial;
        [StructuresField("prefix_assembly")]
        public String assemblyPrefix;
        [StructuresField("startno_assembly")]
        public int assemblyStartNo;
        [StructuresField("name")]
        public String name;
        /// <summary>
        /// class is a C# keyword, so the field cannot be named class without an @ prefix; Class2
        /// follows the same capitalisation.
        /// </summary>
        [StructuresField("class")]
        public String Class;
        [StructuresField("name2")]
        public String name2;
        [StructuresField("class2")]
        public String Class2;
        [StructuresField("onPlaneCombo")]
        public int onPlaneCombo;
        [StructuresField("onPlane")]
        public double onPlane;
        [StructuresField("rotationCombo")]
        public int rotationCombo;
        [StructuresField("rotation")]
        public double rotation;
        [StructuresField("atDepthCombo")]
        public int atDepthCombo;
        [StructuresField("atDepth")]
        public double atDepth;
        /// <summary>
        /// combo1 and combo2 are copied into FirstCombo and SecondCombo, and both fall back to 0
        /// when unset.
        /// </summary>
        [StructuresField("combo1")]
        public int combo1;
        [StructuresField("combo2")]
        public int combo2;
        [StructuresField("beamsDistance")]
        public double beamsDistance;
        [StructuresField("beamVertOffset")]
        public double beamVertOffset;
        [StructuresField("beamStartOffset")]
        public double beamStartOffset;
        [StructuresField("beamLength")]
        public double beamLength;
        [StructuresField("beamEndOffset")]
        public double beamEndOffset;
        /// <summary>
        /// Dotted keys such as article.fabricator are plain strings to the binding, while the
        /// matching fields use camel-case names.
        /// </summary>
        [StructuresField("article.fabricator")]
        public String articleFabricator;
        [StructuresField("article.type")]
        public String articleType;
        [StructuresField("article.nomination")]
        public String articleNomination;
        [StructuresField("article.number")]
        public int articleNumber;
        [StructuresField("article.comment")]
        public String articleComment;
        /// <summary>
        /// combo3a feeds ThirdComboA, which falls back to 0 like connectDirection and
        /// createAssembly below.
        /// </summary>
        [StructuresField("combo3a")]
        public int combo3a;
        [StructuresField("connectDirection")]
        public int connectDirection;
        [StructuresField("createAssembly")]
        public int createAssembly;
        /// <summary>
        /// Row fields repeat with the suffixes 1 to 4. The key combo4.N maps to the field combo4_N
        /// because a dot cannot appear in an identifier, and each group is copied into the matching
        /// FirstRow to FourthRow fields.
        /// </summary>
        [StructuresField("combo4.1")]
        public int combo4_1;
        [StructuresField("a1")]
        public double FirstRowA;
        [StructuresField("b1")]
        public double FirstRowB;
        [StructuresField("c1")]
        public double FirstRowC;
        [StructuresField("number1")]
        public int FirstRowNumber;
        [StructuresField("tolerance1")]
        public double FirstRowTolerance;
        /// <summary>
        /// diameter_N holds the row's bolt size and screwdin_N its standard; when unset,
        /// BeamConnectionModel supplies 16 and a standard from TextLookup.
        /// </summary>
        [StructuresField("diameter_1")]
        public double bolt_size_1;
        [StructuresField("screwdin_1")]
        public String bolt_standard_1;
        /// <summary>
        /// hole1.a and hole1.b fall back to 0 when unset, as do the hole keys of the other three
        /// rows.
        /// </summary>
        [StructuresField("hole1.a")]
        public double hole_a_1;
        [StructuresField("hole1.b")]
        public double hole_b_1;
        [StructuresField("combo4.2")]
        public int combo4_2;
        [StructuresField("a2")]
        public double SecondRowA;
        [StructuresField("b2")]
        public double SecondRowB;
        [StructuresField("c2")]
        public double SecondRowC;
        [StructuresField("number2")]
        public int SecondRowNumber;
        [StructuresField("tolerance2")]
        public double SecondRowTolerance;
        [StructuresField("diameter_2")]
        public double bolt_size_2;
        [StructuresField("screwdin_2")]
        public String bolt_standard_2;
        [StructuresField("hole2.a")]
        public double hole_a_2;
        [StructuresField("hole2.b")]
        public double hole_b_2;
        [StructuresField("combo4.3")]
        public int combo4_3;
        [StructuresField("a3")]
        public double ThirdRowA;
        [StructuresField("b3")]
        public double ThirdRowB;
        [StructuresField("c3")]
        public double ThirdRowC;
        [StructuresField("number3")]
        public int ThirdRowNumber;
        [StructuresField("tolerance3")]
        public double ThirdRowTolerance;
        [StructuresField("diameter_3")]
        public double bolt_size_3;
        [StructuresField("screwdin_3")]
        public String bolt_standard_3;
        [StructuresField("hole3.a")]
        public double hole_a_3;
        [StructuresField("hole3.b")]
        public double hole_b_3;
        [StructuresField("combo4.4")]
        public int combo4_4;
        [StructuresField("a4")]
        public double FourthRowA;
        [StructuresField("b4")]
        public double FourthRowB;
        [StructuresField("c4")]
        public double FourthRowC;
        [StructuresField("number4")]
        public int FourthRowNumber;
        [StructuresField("tolerance4")]
        public double FourthRowTolerance;
        [StructuresField("diameter_4")]
        public double bolt_size_4;
        [StructuresField("screwdin_4")]
        public String bolt_standard_4;
        [StructuresField("hole4.a")]
        public double hole_a_4;
        [StructuresField("hole4.b")]
        public double hole_b_4;
        /// <summary>
        /// Bound to "JointType" and copied into JointKind. It is a different setting from jointType
        /// below, which binds to "joint.type".
        /// </summary>
        [StructuresField("JointType")]
        public int jointKind;
        [StructuresField("joint.profile")]
        public String jointProfile;
        /// <summary>
        /// An integer despite most joint sizes being doubles; its fallback in BeamConnectionModel
        /// is 150.
        /// </summary>
        [StructuresField("joint.plate")]
        public int jointPlate;
        /// <summary>
        /// Joint numbering uses the same prefix_ and startno_ key pattern as the beam part, with
        /// part and assm suffixes.
        /// </summary>
        [StructuresField("prefix_joint.part")]
        public String jointPartPrefix;
        [StructuresField("startno_joint.part")]
        public int jointPartStartNo;
        [StructuresField("joint.material")]
        public String jointMaterial;
        [StructuresField("prefix_joint.assm")]
        public String jointAssemblyPrefix;
        [StructuresField("startno_joint.assm")]
        public int jointAssemblyStartNo;
        [StructuresField("joint.name")]
        public String jointName;
        [StructuresField("joint.class")]
        public String jointClass;
        [StructuresField("jointRotationCombo")]
        public int jointRotationCombo;
        /// <summary>
        /// The key partName feeds JointComponentName, not any of the part name fields above.
        /// </summary>
        [StructuresField("partName")]
        public String jointComponentName;
        /// <summary>
        /// Falls back to a TextLookup string when unset.
        /// </summary>
        [StructuresField("confFile")]
        public String jointConfFile;
        [StructuresField("combo6")]
        public int combo6;
        [StructuresField("combo7")]
        public int combo7;
        /// <summary>
        /// A double copied into JointLength, which ApplyDefaultValues tests twice.
        /// </summary>
        [StructuresField("jointLength")]
        public double jointLength;
        [StructuresField("joint.type")]
        public String jointType;
        [StructuresField("joint.fabricator")]
        public String jointFabricator;
        [StructuresField("joint.number")]
        public int jointNumber;
        [StructuresField("joint.nomination")]
        public String jointNomination;
        [StructuresField("joint.comment")]
        public String jointComment;
        /// <summary>
        /// The key P24 is bound to the holes-list text, which falls back to a TextLookup string
        /// when unset.
        /// </summary>
        [StructuresField("P24")]
        public String jointHolesList;
        /// <summary>
        /// The joint hole, bolt and weld switches are integers that each fall back to 0 when unset.
        /// </summary>
        [StructuresField("jointHoles")]
        public int jointHoles;
        [StructuresField("jointCreateHoles")]
        public int jointCreateHoles;
        [StructuresField("jointCreateBolts")]
        public int jointCreateBolts;
        [StructuresField("jointWeldParts")]
        public int jointWeldParts;
        /// <summary>
        /// Five UDA slots whose keys match their field names exactly, from UDA1_ to UDA5_; each
        /// value is text and its type is an integer code.
        /// </summary>
        [StructuresField("UDA1_combo")]
        public int UDA1_combo;
        [StructuresField("UDA1_name")]
        public String UDA1_name;
        [StructuresField("UDA1_type")]
        public int UDA1_type;
        [StructuresField("UDA1_value")]
        public String UDA1_value;
        [StructuresField("UDA2_combo")]
        public int UDA2_combo;
        [StructuresField("UDA2_name")]
        public String UDA2_name;
        [StructuresField("UDA2_type")]
        public int UDA2_type;
        [StructuresField("UDA2_value")]
        public String UDA2_value;
        [StructuresField("UDA3_combo")]
        public int UDA3_combo;
        [StructuresField("UDA3_name")]
        public String UDA3_name;
        [StructuresField("UDA3_type")]
        public int UDA3_type;
        [StructuresField("UDA3_value")]
        public String UDA3_value;
        [StructuresField("UDA4_combo")]
        public int UDA4_combo;
        [StructuresField("UDA4_name")]
        public String UDA4_name;
        [StructuresField("UDA4_type")]
        public int UDA4_type;
        [StructuresField("UDA4_value")]
        public String UDA4_value;
        [StructuresField("UDA5_combo")]
        public int UDA5_combo;
        [StructuresField("UDA5_name")]
        public String UDA5_name;
        [StructuresField("UDA5_type")]
        public int UDA5_type;
        [StructuresField("UDA5_value")]
        public String UDA5_value;
    }
}
