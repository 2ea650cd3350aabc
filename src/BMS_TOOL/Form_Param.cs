/*
 * Holds the field declarations of the Form_Param window: a parameter-count constant, one thread
 * reference, and the tab control, tab pages, group boxes, labels, text boxes, buttons, check boxes
 * and combo boxes of its parameter screens. Most numbered parameters follow one naming pattern, a
 * textBox_pN paired with button_pNg and button_pNs, while a few groups name their controls by role
 * instead. Every field here is a reference that stays null until something assigns it. Public
 * fields can be read or driven from outside the class, and private ones only from inside
 * Form_Param. Declaration order does not decide which container holds a control; that comes only
 * from Controls.Add calls on the parent.
 */
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;//本例需要先添加引用System.Diagnostics;
using System.Text.RegularExpressions;//添加引用正则表达式

namespace BMS_TOOL
{
    public partial class Form_Param : Form
    {
        /// <summary>
        /// Being a const, the value 512 is copied into any assembly that reads it at compile time,
        /// so a change here only reaches such code after it is rebuilt. The highest index in the
        /// control names below is 275, which stays under this limit.
        /// </summary>
        public const int PARAM_LEN_MAX = 512;//参数个数

        /// <summary>
        /// Set to null by the initializer, which is also the default for a reference field, so code
        /// must check it before calling Join, IsAlive or similar members. WinForms controls such as
        /// those declared below may only be touched on the thread that created them, so any work
        /// run on this thread has to marshal back, for example through Invoke, before it reads or
        /// writes a text box or check box.
        /// </summary>
        private Thread Thread_Main = null;

        /// <summary>
        /// Public, unlike the tab pages it holds, so outside code can switch the selected page or
        /// look up pages through its TabPages collection without a direct reference to each page.
        /// </summary>
        public TabControl tabControl_Param;
        /// <summary>
        /// The groups declared from here up to tabPage12 cover parameter indexes p2 to p63,
        /// declared roughly from the highest index down to the lowest.
        /// </summary>
        private TabPage tabPage8;
        /// <summary>
        /// Declared with the controls for p59 to p63: for each index there is one text box and two
        /// buttons, with captions held in the numbered labels around them.
        /// </summary>
        private GroupBox groupBox25;
        private Label label86;
        /// <summary>
        /// Each button_pN pair is public, so code outside the form can enable, disable or click a
        /// button for a given index without going through the form's own handlers.
        /// </summary>
        public Button button_p63s;
        private Label label87;
        public Button button_p63g;
        private Label label88;
        public Button button_p62s;
        private Label label89;
        public Button button_p62g;
        private Label label90;
        public Button button_p61s;
        public Button button_p61g;
        public Button button_p60s;
        public Button button_p60g;
        public TextBox textBox_p63;
        public TextBox textBox_p62;
        private Label label224;
        private Label label225;
        public TextBox textBox_p61;
        private Label label226;
        public TextBox textBox_p60;
        private Label label227;
        public Button button_p59s;
        public TextBox textBox_p59;
        public Button button_p59g;
        private Label label228;
        /// <summary>
        /// Fields declared with this group cover p49 to p53, and groupBox26 next holds p54 to p58,
        /// so two adjacent groups are declared out of index order.
        /// </summary>
        private GroupBox groupBox23;
        private Label label81;
        public Button button_p53s;
        private Label label82;
        public Button button_p53g;
        private Label label83;
        public Button button_p52s;
        private Label label84;
        public Button button_p52g;
        private Label label85;
        public Button button_p51s;
        public Button button_p51g;
        public Button button_p50s;
        public Button button_p50g;
        public TextBox textBox_p53;
        public TextBox textBox_p52;
        private Label label201;
        private Label label203;
        public TextBox textBox_p51;
        private Label label216;
        public TextBox textBox_p50;
        private Label label217;
        public Button button_p49s;
        public TextBox textBox_p49;
        public Button button_p49g;
        private Label label218;
        private GroupBox groupBox26;
        private Label label71;
        public Button button_p58s;
        private Label label72;
        public Button button_p58g;
        private Label label73;
        public Button button_p57s;
        private Label label74;
        public Button button_p57g;
        private Label label75;
        public Button button_p56s;
        public Button button_p56g;
        public Button button_p55s;
        public Button button_p55g;
        public TextBox textBox_p58;
        public TextBox textBox_p57;
        private Label label229;
        private Label label230;
        public TextBox textBox_p56;
        private Label label231;
        public TextBox textBox_p55;
        private Label label232;
        public Button button_p54s;
        public TextBox textBox_p54;
        public Button button_p54g;
        private Label label233;
        /// <summary>
        /// Fields declared with this group cover p44 to p48; the one declared after it covers p39
        /// to p43, and the one after that p34 to p38.
        /// </summary>
        private GroupBox groupBox24;
        private Label label66;
        public Button button_p48s;
        private Label label67;
        public Button button_p48g;
        private Label label68;
        public Button button_p47s;
        private Label label69;
        public Button button_p47g;
        private Label label70;
        public Button button_p46s;
        public Button button_p46g;
        public Button button_p45s;
        public Button button_p45g;
        public TextBox textBox_p48;
        public TextBox textBox_p47;
        private Label label219;
        private Label label220;
        public TextBox textBox_p46;
        private Label label221;
        public TextBox textBox_p45;
        private Label label222;
        public Button button_p44s;
        public TextBox textBox_p44;
        public Button button_p44g;
        private Label label223;
        private GroupBox groupBox21;
        private Label label76;
        public Button button_p43s;
        private Label label77;
        public Button button_p43g;
        private Label label78;
        public Button button_p42s;
        private Label label79;
        public Button button_p42g;
        private Label label80;
        public Button button_p41s;
        public Button button_p41g;
        public Button button_p40s;
        public Button button_p40g;
        public TextBox textBox_p43;
        public TextBox textBox_p42;
        private Label label210;
        private Label label211;
        public TextBox textBox_p41;
        private Label label212;
        public TextBox textBox_p40;
        private Label label213;
        public Button button_p39s;
        public TextBox textBox_p39;
        public Button button_p39g;
        private Label label214;
        private GroupBox groupBox20;
        private Label label56;
        public Button button_p38s;
        private Label label57;
        public Button button_p38g;
        private Label label58;
        public Button button_p37s;
        private Label label59;
        public Button button_p37g;
        private Label label60;
        public Button button_p36s;
        public Button button_p36g;
        public Button button_p35s;
        public Button button_p35g;
        public TextBox textBox_p38;
        public TextBox textBox_p37;
        private Label label205;
        private Label label206;
        public TextBox textBox_p36;
        private Label label207;
        public TextBox textBox_p35;
        private Label label208;
        public Button button_p34s;
        public TextBox textBox_p34;
        public Button button_p34g;
        private Label label209;
        /// <summary>
        /// The indexes declared with this group are p27, p28, p29, p31 and p32, so it is not one
        /// contiguous run of numbers.
        /// </summary>
        private GroupBox groupBox19;
        /// <summary>
        /// p32 is the one index in this run that has a combo box as well as a text box.
        /// </summary>
        public ComboBox comboBox_p32;
        private Label label91;
        public Button button_p32s;
        public Button button_p32g;
        private Label label93;
        public Button button_p31s;
        private Label label94;
        public Button button_p31g;
        private Label label95;
        /// <summary>
        /// Private, unlike the other textBox_pN fields, so code outside Form_Param can reach the
        /// p32 combo box but not this text box.
        /// </summary>
        private TextBox textBox_p32;
        private Label label13;
        public TextBox textBox_p31;
        private Label label14;
        public Button button_p29s;
        public Button button_p29g;
        public TextBox textBox_p29;
        private Label label198;
        public Button button_p28s;
        public Button button_p28g;
        public Button button_p27s;
        public Button button_p27g;
        public TextBox textBox_p28;
        private Label label200;
        public TextBox textBox_p27;
        private Label label202;
        /// <summary>
        /// Fields declared with this group carry the indexes p22, p23, p24 and p26.
        /// </summary>
        private GroupBox groupBox18;
        private Label label92;
        public Button button_p23s;
        public Button button_p23g;
        public TextBox textBox_p23;
        private Label label196;
        private Label label96;
        public Button button_p26s;
        public Button button_p26g;
        private Label label98;
        private Label label99;
        public TextBox textBox_p26;
        private Label label18;
        public Button button_p24s;
        public Button button_p24g;
        public TextBox textBox_p24;
        private Label label197;
        public Button button_p22s;
        public TextBox textBox_p22;
        public Button button_p22g;
        private Label label199;
        private GroupBox groupBox17;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        public Button button_p21s;
        public Button button_p21g;
        public Button button_p20s;
        public Button button_p20g;
        public Button button_p19s;
        public Button button_p19g;
        public Button button_p18s;
        public Button button_p18g;
        public TextBox textBox_p21;
        public TextBox textBox_p20;
        private Label label190;
        private Label label191;
        public TextBox textBox_p19;
        private Label label192;
        public TextBox textBox_p18;
        private Label label193;
        public Button button_p17s;
        public TextBox textBox_p17;
        public Button button_p17g;
        private Label label194;
        /// <summary>
        /// Declared before groupBox14 although it holds the lower indexes, p7 to p11; groupBox14
        /// holds p12 to p16.
        /// </summary>
        private GroupBox groupBox16;
        private Label label50;
        public Button button_p11s;
        private Label label52;
        public Button button_p11g;
        private Label label53;
        public Button button_p10s;
        private Label label54;
        public Button button_p10g;
        private Label label55;
        public Button button_p9s;
        public Button button_p9g;
        public Button button_p8s;
        public Button button_p8g;
        public TextBox textBox_p11;
        public TextBox textBox_p10;
        private Label label185;
        private Label label186;
        public TextBox textBox_p9;
        private Label label187;
        public TextBox textBox_p8;
        private Label label188;
        public Button button_p7s;
        public TextBox textBox_p7;
        public Button button_p7g;
        private Label label189;
        private GroupBox groupBox14;
        private Label label43;
        public Button button_p16s;
        private Label label44;
        public Button button_p16g;
        private Label label45;
        private Label label46;
        public Button button_p15s;
        private Label label47;
        public Button button_p15g;
        public Button button_p14s;
        public Button button_p14g;
        public Button button_p13s;
        public Button button_p13g;
        public TextBox textBox_p16;
        public TextBox textBox_p15;
        private Label label143;
        private Label label144;
        public TextBox textBox_p14;
        private Label label145;
        public TextBox textBox_p13;
        private Label label146;
        public Button button_p12s;
        public TextBox textBox_p12;
        public Button button_p12g;
        private Label label147;
        /// <summary>
        /// Holds the lowest indexes on this tab, p2 to p6.
        /// </summary>
        private GroupBox groupBox15;
        private Label label42;
        private Label label41;
        private Label label40;
        private Label label30;
        private Label label22;
        public Button button_p6s;
        public Button button_p6g;
        public Button button_p5s;
        public Button button_p5g;
        public Button button_p4s;
        public Button button_p4g;
        public Button button_p3s;
        public Button button_p3g;
        public TextBox textBox_p6;
        public TextBox textBox_p5;
        private Label label148;
        private Label label149;
        public TextBox textBox_p4;
        private Label label182;
        public TextBox textBox_p3;
        private Label label183;
        public Button button_p2s;
        public TextBox textBox_p2;
        public Button button_p2g;
        /// <summary>
        /// The only caption on this tab named after its parameter index; the others use plain label
        /// numbers.
        /// </summary>
        private Label label_p2;
        /// <summary>
        /// Fields declared from here up to tabPage13 cover p0 and p1, p64 to p99, and p173 to p176.
        /// </summary>
        private TabPage tabPage12;
        private GroupBox groupBox34;
        private Label label179;
        private Label label170;
        public Button button_p176s;
        public Button button_p176g;
        public Button button_p175s;
        public Button button_p175g;
        public Button button_p174s;
        public Button button_p174g;
        public TextBox textBox_p176;
        private Label label276;
        public TextBox textBox_p175;
        private Label label277;
        public TextBox textBox_p174;
        private Label label278;
        public Button button_p173s;
        public TextBox textBox_p173;
        public Button button_p173g;
        private Label label279;
        /// <summary>
        /// Declared with p0 and p1, followed by the runs p88 to p90 and p95 to p97, which sit apart
        /// from their neighbouring indexes p91 to p94.
        /// </summary>
        private GroupBox groupBox33;
        public Button button_p1s;
        public Button button_p1g;
        public Button button_p0s;
        public Button button_p0g;
        private Label label36;
        public TextBox textBox_p1;
        private Label label34;
        public TextBox textBox_p0;
        private Label label33;
        /// <summary>
        /// Label numbers such as label4, label169 or label269 have no link to a parameter index, so
        /// a caption has to be found through the layout or its Text, not by matching numbers.
        /// </summary>
        private Label label4;
        private Label label169;
        private Label label164;
        private Label label165;
        private Label label166;
        private Label label167;
        private Label label168;
        public Button button_p90s;
        public Button button_p90g;
        public TextBox textBox_p90;
        private Label label10;
        public Button button_p97s;
        public Button button_p97g;
        public Button button_p96s;
        public Button button_p96g;
        public Button button_p95s;
        public Button button_p95g;
        public Button button_p89s;
        public Button button_p89g;
        public TextBox textBox_p97;
        public TextBox textBox_p96;
        private Label label269;
        private Label label270;
        public TextBox textBox_p95;
        private Label label271;
        public TextBox textBox_p89;
        private Label label272;
        public Button button_p88s;
        public TextBox textBox_p88;
        public Button button_p88g;
        private Label label273;
        /// <summary>
        /// Fields declared with this group cover p79 to p87.
        /// </summary>
        private GroupBox groupBox32;
        private Label label157;
        private Label label155;
        private Label label154;
        private Label label153;
        private Label label140;
        public Button button_p87s;
        private Label label141;
        public Button button_p87g;
        private Label label142;
        public TextBox textBox_p87;
        private Label label151;
        private Label label9;
        private Label label152;
        public Button button_p82s;
        public Button button_p82g;
        public TextBox textBox_p82;
        private Label label268;
        public Button button_p81s;
        public Button button_p81g;
        public TextBox textBox_p81;
        private Label label267;
        public Button button_p80s;
        public Button button_p80g;
        public TextBox textBox_p80;
        private Label label266;
        public Button button_p79s;
        public Button button_p79g;
        public TextBox textBox_p79;
        private Label label265;
        public Button button_p86s;
        public Button button_p86g;
        public Button button_p85s;
        public Button button_p85g;
        public Button button_p84s;
        public Button button_p84g;
        public TextBox textBox_p86;
        private Label label261;
        public TextBox textBox_p85;
        private Label label262;
        public TextBox textBox_p84;
        private Label label263;
        public Button button_p83s;
        public TextBox textBox_p83;
        public Button button_p83g;
        private Label label264;
        /// <summary>
        /// Fields declared with this group are p91 to p94 together with p98 and p99.
        /// </summary>
        private GroupBox groupBox31;
        private Label label162;
        private Label label163;
        private Label label158;
        private Label label159;
        private Label label160;
        private Label label161;
        public Button button_p99s;
        public Button button_p99g;
        public TextBox textBox_p99;
        private Label label259;
        public Button button_p98s;
        public Button button_p98g;
        public Button button_p94s;
        public Button button_p94g;
        public Button button_p93s;
        public Button button_p93g;
        public Button button_p92s;
        public Button button_p92g;
        public TextBox textBox_p98;
        public TextBox textBox_p94;
        private Label label254;
        private Label label255;
        public TextBox textBox_p93;
        private Label label256;
        public TextBox textBox_p92;
        private Label label257;
        public Button button_p91s;
        public TextBox textBox_p91;
        public Button button_p91g;
        private Label label258;
        /// <summary>
        /// This group covers p74 to p78, groupBox27 after it p69 to p73, and groupBox28 p64 to p68,
        /// again declared from high index to low.
        /// </summary>
        private GroupBox groupBox30;
        private Label label116;
        public Button button_p78s;
        private Label label117;
        public Button button_p78g;
        private Label label119;
        public Button button_p77s;
        private Label label138;
        public Button button_p77g;
        private Label label139;
        public Button button_p76s;
        public Button button_p76g;
        public Button button_p75s;
        public Button button_p75g;
        public TextBox textBox_p78;
        public TextBox textBox_p77;
        private Label label249;
        private Label label250;
        public TextBox textBox_p76;
        private Label label251;
        public TextBox textBox_p75;
        private Label label252;
        public Button button_p74s;
        public TextBox textBox_p74;
        public Button button_p74g;
        private Label label253;
        private GroupBox groupBox27;
        private Label label106;
        public Button button_p73s;
        private Label label107;
        public Button button_p73g;
        private Label label108;
        public Button button_p72s;
        private Label label109;
        public Button button_p72g;
        private Label label110;
        public Button button_p71s;
        public Button button_p71g;
        public Button button_p70s;
        public Button button_p70g;
        public TextBox textBox_p73;
        public TextBox textBox_p72;
        private Label label234;
        private Label label235;
        public TextBox textBox_p71;
        private Label label236;
        public TextBox textBox_p70;
        private Label label237;
        public Button button_p69s;
        public TextBox textBox_p69;
        public Button button_p69g;
        private Label label238;
        private GroupBox groupBox28;
        private Label label105;
        private Label label104;
        private Label label103;
        private Label label102;
        private Label label101;
        public Button button_p68s;
        public Button button_p68g;
        public Button button_p67s;
        public Button button_p67g;
        public Button button_p66s;
        public Button button_p66g;
        public Button button_p65s;
        public Button button_p65g;
        public TextBox textBox_p68;
        public TextBox textBox_p67;
        private Label label239;
        private Label label240;
        public TextBox textBox_p66;
        private Label label241;
        public TextBox textBox_p65;
        private Label label242;
        public Button button_p64s;
        public TextBox textBox_p64;
        public Button button_p64g;
        private Label label243;
        /// <summary>
        /// The fields from here on include several sets of check boxes named by a group word and a
        /// number from 0 to 15, where the number in the name, not the declaration order, tells the
        /// members of a set apart.
        /// </summary>
        private TabPage tabPage13;
        private GroupBox groupBox44;
        /// <summary>
        /// function1_15 and function2_6 are declared here, apart from the rest of their sets under
        /// groupBox36, so anything that walks a set by name must cover these two as well.
        /// </summary>
        public CheckBox checkBox_function1_15;
        public CheckBox checkBox_function2_6;
        private GroupBox groupBox53;
        private GroupBox groupBox54;
        /// <summary>
        /// checkBox_ntc0 to checkBox_ntc6 are declared in this block and checkBox_ntc7 much further
        /// down, making eight ntc check boxes in all.
        /// </summary>
        public CheckBox checkBox_ntc1;
        /// <summary>
        /// p181 and p180 are the only numbered text boxes declared next to the ntc check boxes.
        /// </summary>
        public TextBox textBox_p181;
        public CheckBox checkBox_ntc0;
        public CheckBox checkBox_ntc6;
        public CheckBox checkBox_ntc5;
        public CheckBox checkBox_ntc2;
        public CheckBox checkBox_ntc4;
        public Button button_p181s;
        public CheckBox checkBox_ntc3;
        public Button button_p181g;
        private Label label29;
        public TextBox textBox_p180;
        public Button button_p180s;
        public Button button_p180g;
        /// <summary>
        /// Holds RecordStartTime and RecordStopTime together with buttons for p161, p162 and p165;
        /// the text boxes for p162 and p165 are declared further down.
        /// </summary>
        private GroupBox groupBox13;
        public Button button_p161s;
        public Button button_p161g;
        public Button button_p165s;
        public Button button_p165g;
        public Button button_p162s;
        public Button button_p162g;
        private Label label129;
        public TextBox textBox_p161;
        private Label label128;
        public TextBox textBox_RecordStopTime;
        private Label label127;
        public TextBox textBox_RecordStartTime;
        /// <summary>
        /// Together with button_p114g and button_p114s below, this group ties the warning check
        /// boxes to index p114, whose text box, textBox_p114, is declared further down.
        /// </summary>
        private GroupBox groupBox38;
        public CheckBox checkBox_warning2_4;
        public CheckBox checkBox_warning2_3;
        public CheckBox checkBox_warning2_2;
        public CheckBox checkBox_warning2_1;
        public CheckBox checkBox_warning2_0;
        /// <summary>
        /// The warning1 boxes are declared in the order 15, 14, 13, 12, 11, 0, 10, 1, 9, 2, 8, 3,
        /// 7, 4, 6, 5, so lining them up by declaration gives the wrong order.
        /// </summary>
        public CheckBox checkBox_warning1_15;
        public CheckBox checkBox_warning1_14;
        public CheckBox checkBox_warning1_13;
        public CheckBox checkBox_warning1_12;
        public CheckBox checkBox_warning1_11;
        public CheckBox checkBox_warning1_0;
        public CheckBox checkBox_warning1_10;
        public CheckBox checkBox_warning1_1;
        public CheckBox checkBox_warning1_9;
        public CheckBox checkBox_warning1_2;
        public CheckBox checkBox_warning1_8;
        public CheckBox checkBox_warning1_3;
        public CheckBox checkBox_warning1_7;
        public CheckBox checkBox_warning1_4;
        public CheckBox checkBox_warning1_6;
        public CheckBox checkBox_warning1_5;
        public Button button_p114s;
        public Button button_p114g;
        /// <summary>
        /// The protect check boxes go with button_p112g and button_p112s, and textBox_p112 is
        /// declared further down; protect1 runs 0 to 15 here, while protect2 has 0 to 4 here and 5
        /// to 15 below.
        /// </summary>
        private GroupBox groupBox37;
        public CheckBox checkBox_protect2_4;
        public CheckBox checkBox_protect2_3;
        public CheckBox checkBox_protect2_2;
        public CheckBox checkBox_protect2_1;
        public CheckBox checkBox_protect2_0;
        public CheckBox checkBox_protect1_15;
        public CheckBox checkBox_protect1_14;
        public CheckBox checkBox_protect1_13;
        public CheckBox checkBox_protect1_12;
        public CheckBox checkBox_protect1_11;
        public CheckBox checkBox_protect1_10;
        public CheckBox checkBox_protect1_9;
        public CheckBox checkBox_protect1_8;
        public CheckBox checkBox_protect1_7;
        public CheckBox checkBox_protect1_6;
        public CheckBox checkBox_protect1_5;
        public CheckBox checkBox_protect1_4;
        public CheckBox checkBox_protect1_3;
        public CheckBox checkBox_protect1_2;
        public CheckBox checkBox_protect1_1;
        public CheckBox checkBox_protect1_0;
        public Button button_p112s;
        public Button button_p112g;
        /// <summary>
        /// The function check boxes and the two combo boxes go with button_p110g and button_p110s,
        /// and textBox_p110 is declared further down.
        /// </summary>
        private GroupBox groupBox36;
        public ComboBox comboBox_function_airosol;
        public CheckBox checkBox_function2_15;
        public CheckBox checkBox_function2_14;
        public CheckBox checkBox_function2_13;
        public CheckBox checkBox_function2_12;
        public CheckBox checkBox_function2_11;
        public CheckBox checkBox_function2_10;
        public CheckBox checkBox_function2_9;
        public CheckBox checkBox_function2_8;
        public CheckBox checkBox_function2_7;
        public CheckBox checkBox_function2_5;
        public CheckBox checkBox_function2_4;
        public CheckBox checkBox_function2_3;
        public CheckBox checkBox_function2_2;
        public CheckBox checkBox_function2_1;
        public CheckBox checkBox_function2_0;
        public ComboBox comboBox_limit_charge_mode;
        public CheckBox checkBox_function1_14;
        public CheckBox checkBox_function1_13;
        public CheckBox checkBox_function1_12;
        public CheckBox checkBox_function1_11;
        public CheckBox checkBox_function1_10;
        public CheckBox checkBox_function1_9;
        public CheckBox checkBox_function1_8;
        public CheckBox checkBox_function1_7;
        public CheckBox checkBox_function1_6;
        public CheckBox checkBox_function1_5;
        public CheckBox checkBox_function1_4;
        public CheckBox checkBox_function1_3;
        public CheckBox checkBox_function1_2;
        public CheckBox checkBox_function1_1;
        public CheckBox checkBox_function1_0;
        public Button button_p110s;
        public Button button_p110g;
        /// <summary>
        /// This tab mixes role-named controls with numbered ones, including p123, p160, p177 to
        /// p179 and the batch controls declared after them.
        /// </summary>
        private TabPage tabPage4;
        /// <summary>
        /// Its text boxes and buttons are named by role (dsg_ocp2, chg_ocp2 and their delay values)
        /// rather than by index, so a search for p105 to p108 finds only the labels.
        /// </summary>
        private GroupBox groupBox4;
        private Label label_p105;
        private Label label_u108;
        public TextBox textBox_dsg_ocp2;
        private Label label_107;
        public Button button_get_dsg_ocp2;
        private Label label_u106;
        public Button button_set_dsg_ocp2;
        private Label label_u105;
        private Label label_p106;
        public Button button_set_chg_ocp2_delay;
        public TextBox textBox_dsg_ocp2_delay;
        public Button button_get_chg_ocp2_delay;
        public Button button_get_dsg_ocp2_delay;
        public TextBox textBox_chg_ocp2_delay;
        public Button button_set_dsg_ocp2_delay;
        private Label label_p108;
        private Label label_p107;
        public Button button_set_chg_ocp2;
        public TextBox textBox_chg_ocp2;
        public Button button_get_chg_ocp2;
        /// <summary>
        /// Holds one numbered parameter, p123.
        /// </summary>
        private GroupBox groupBox22;
        public Button button_p123s;
        public Button button_p123g;
        public TextBox textBox_p123;
        private Label label348;
        private Label label349;
        /// <summary>
        /// Holds p177 and p178.
        /// </summary>
        private GroupBox groupBox12;
        public Button button_p178s;
        public Button button_p178g;
        public TextBox textBox_p178;
        private Label label346;
        public Button button_p177s;
        public Button button_p177g;
        public TextBox textBox_p177;
        private Label label345;
        private Label label344;
        /// <summary>
        /// Holds p179 and, declared after it, p160.
        /// </summary>
        private GroupBox groupBox3;
        public Button button_p179s;
        public Button button_p179g;
        public TextBox textBox_p179;
        private Label label180;
        private Label label97;
        public Button button_p160g;
        private Label label_u160;
        private Label label_p160;
        public Button button_p160s;
        public TextBox textBox_p160;
        /// <summary>
        /// Private like the params buttons after it, so only code inside Form_Param can read this
        /// password box or trigger reset, export, import and the two batch actions.
        /// </summary>
        private TextBox textBox_param_password;
        private Button button_params_reset;
        private Button button_params_export;
        private Button button_params_import;
        private Button button_params_set_batch;
        private Button button_params_get_batch;
        /// <summary>
        /// Public, so code outside the form can read or set the text in this box directly.
        /// </summary>
        public TextBox textBox_CellNum;
        /// <summary>
        /// textBox_p114, textBox_p112 and textBox_p110 here are the text boxes for the buttons
        /// declared with the warning, protect and function groups above.
        /// </summary>
        public TextBox textBox_p114;
        public TextBox textBox_p112;
        public TextBox textBox_p113;
        public TextBox textBox_p162;
        /// <summary>
        /// p163 to p167 have text boxes here; of these, only p165 has button fields shown in this
        /// declaration list.
        /// </summary>
        public TextBox textBox_p167;
        public TextBox textBox_p166;
        public TextBox textBox_p165;
        public TextBox textBox_p164;
        public TextBox textBox_p163;
        /// <summary>
        /// warning2_15 down to warning2_5 complete the warning2 set begun with 0 to 4 under
        /// groupBox38, giving sixteen in all.
        /// </summary>
        public CheckBox checkBox_warning2_15;
        public CheckBox checkBox_warning2_14;
        public CheckBox checkBox_warning2_13;
        public CheckBox checkBox_warning2_12;
        public CheckBox checkBox_warning2_11;
        public CheckBox checkBox_warning2_10;
        public CheckBox checkBox_warning2_9;
        public CheckBox checkBox_warning2_8;
        public CheckBox checkBox_warning2_7;
        public CheckBox checkBox_warning2_6;
        public CheckBox checkBox_warning2_5;
        /// <summary>
        /// protect2_15 down to protect2_5 complete the protect2 set begun with 0 to 4 under
        /// groupBox37.
        /// </summary>
        public CheckBox checkBox_protect2_15;
        public CheckBox checkBox_protect2_14;
        public CheckBox checkBox_protect2_13;
        public CheckBox checkBox_protect2_12;
        public CheckBox checkBox_protect2_11;
        public CheckBox checkBox_protect2_10;
        public CheckBox checkBox_protect2_9;
        public CheckBox checkBox_protect2_8;
        public CheckBox checkBox_protect2_7;
        public CheckBox checkBox_protect2_6;
        public CheckBox checkBox_protect2_5;
        /// <summary>
        /// p115, p111 and p110 have text boxes declared here; only p110 has buttons in the shown
        /// fields.
        /// </summary>
        public TextBox textBox_p115;
        public TextBox textBox_p111;
        public TextBox textBox_p110;
        /// <summary>
        /// These check controls and their result label are private, so any check run from outside
        /// the form cannot reach them directly.
        /// </summary>
        private Button button_InputCheck;
        private Button button_Check;
        private Label label_CheckResult;
        /// <summary>
        /// p101 and p104 each follow the usual text box and two button pattern.
        /// </summary>
        private Label label174;
        public Button button_p101s;
        public TextBox textBox_p101;
        public Button button_p101g;
        private Label label283;
        private Label label172;
        public Button button_p104s;
        public Button button_p104g;
        public TextBox textBox_p104;
        private Label label280;
        /// <summary>
        /// Covers p272 to p275, the highest indexes in the form, each with a label_pN caption named
        /// after its index.
        /// </summary>
        private GroupBox groupBox60;
        private Label label_p272;
        private Label label313;
        public TextBox textBox_p272;
        private Label label316;
        public Button button_p272g;
        private Label label317;
        public Button button_p272s;
        private Label label318;
        private Label label_p273;
        public Button button_p275s;
        public TextBox textBox_p273;
        public Button button_p275g;
        public Button button_p273g;
        public TextBox textBox_p275;
        public Button button_p273s;
        private Label label_p275;
        private Label label_p274;
        public Button button_p274s;
        public TextBox textBox_p274;
        public Button button_p274g;
        /// <summary>
        /// Eighth ntc check box, completing ntc0 to ntc7.
        /// </summary>
        public CheckBox checkBox_ntc7;
        /// <summary>
        /// Covers p124, p157, p158 and p170 to p172; each has a label_pN caption and a
        /// label_pN_Unit label beside it.
        /// </summary>
        private GroupBox groupBox_NorlaRo;
        private Label label_p172_Unit;
        public Button button_p172s;
        public Button button_p172g;
        public TextBox textBox_p172;
        private Label label_p172;
        private Label label_p171_Unit;
        public Button button_p171s;
        public Button button_p171g;
        public TextBox textBox_p171;
        private Label label_p171;
        private Label label_p124;
        private Label label_p170_Unit;
        public TextBox textBox_p124;
        private Label label_p158_Unit;
        public Button button_p124g;
        private Label label_p157_Unit;
        public Button button_p124s;
        private Label label_p124_Unit;
        private Label label_p157;
        public Button button_p170s;
        public TextBox textBox_p157;
        public Button button_p170g;
        public Button button_p157g;
        public TextBox textBox_p170;
        public Button button_p157s;
        private Label label_p170;
        private Label label_p158;
        public Button button_p158s;
        public TextBox textBox_p158;
        public Button button_p158g;
        /// <summary>
        /// Charge and discharge current limits, named by role, each with its own text box and a Get
        /// and Set button.
        /// </summary>
        private GroupBox groupBox_CurLimit;
        private Label label_ChgCurLimit_Unit;
        private Label label17;
        public Button button_DsgCurLimitSet;
        public Button button_DsgCurLimitGet;
        public TextBox textBox_DsgCurLimit;
        private Label label_DsgCurLimit;
        public Button button_ChgCurLimitSet;
        public TextBox textBox_ChgCurLimit;
        public Button button_ChgCurLimitGet;
        private Label label_ChgCurLimit;
        /// <summary>
        /// Four role-named values, ForceOnSoc, ForceOffSoc, ForceOnChgVol and ForceOffChgVol, each
        /// with a text box, a Get and Set button, a caption and a unit label.
        /// </summary>
        private GroupBox groupBox_ForceChg;
        private Label label_ForceOffSoc_Unit;
        private Label label_ForceOffChgVol_Unit;
        private Label label_ForceOnChgVol_Unit;
        private Label label_ForceOnSoc_Unit;
        public Button button_ForceOffSocSet;
        public Button button_ForceOffSocGet;
        public Button button_ForceOffChgVolSet;
        public Button button_ForceOffChgVolGet;
        public Button button_ForceOnSocSet;
        public Button button_ForceOnSocGet;
        public TextBox textBox_ForceOffSoc;
        private Label label_ForceOffSoc;
        public TextBox textBox_ForceOffChgVol;
        private Label label_ForceOffChgVol;
        public TextBox textBox_ForceOnSoc;
        private Label label_ForceOnSoc;
        /// <summary>
        /// ForceOnChgVol's Set and Get buttons sit on either side of its text box in this list, but
        /// as with every field here that order has no effect on layout.
        /// </summary>
        public Button button_ForceOnChgVolSet;
        public TextBox textBox_ForceOnChgVol;
        public Button button_ForceOnChgVolGet;
        private Label label_ForceOnChgVol;
    }
}
