/*
 * Holds the state of the LANTEDEX342 form: two private integer constants, one boolean flag, and a
 * private field for every control and component the form shows, grouped by type with several names
 * per declaration. The fields cover four tab controls and their pages, four data grids, a line
 * chart, a list view, many up-down editors, labels, scrolling texts and buttons, three timers, a
 * millisecond timer, two tooltips and a background worker. Every reference field starts null and
 * holds a control only once the layout code has assigned it, so code that runs earlier must not
 * use them.
 */
using System.Windows.Forms;

namespace Sunny.UI.Demo
{
    // The control fields of LANTEDEX342 (its InitializeComponent parts create them) and its constants.
    public partial class LANTEDEX342
    {
        /// <summary>
        /// As a private const, the value 20 is compiled into each use inside this class, so nothing
        /// can change it at run time and editing it changes every use at once on rebuild.
        /// </summary>
        private const int CacheNum = 20;
        /// <summary>
        /// Follows the same rules as CacheNum; the values 20 and 2000 are declared independently,
        /// and nothing here ties one to the other, so changing one leaves the other as it is.
        /// </summary>
        private const int CacheIndex = 2000;
        /// <summary>
        /// This is an instance field, so each open LANTEDEX342 form has its own copy; field
        /// initialisers run before any constructor body, so the constructor and the layout code
        /// always see false at first.
        /// </summary>
        private bool bDataUpdataFlag = false;

        /// <summary>
        /// Declares four separate tab controls; a page shows in whichever of them holds it, and the
        /// order in which pages were added there, not the order of names here, sets the tab order.
        /// </summary>
        private UITabControl uiTabControl1, uiTabControl4, uiTabControl2, uiTabControl3;
        /// <summary>
        /// Declares seventeen tab pages in one statement; the order of names has no effect on
        /// layout, and a page has one parent at a time, because adding a control to a second parent
        /// removes it from the first.
        /// </summary>
        private TabPage tabPage1, tabPage6, tabPage7, tabPage9, tabPage14, tabPage11, tabPage13, tabPage16,
            tabPage15, tabPage17, tabPage8, tabPage4, tabPage12, tabPage5, tabPage3, tabPage10, tabPage2;
        /// <summary>
        /// Declares seven container panels; child controls placed in a panel move, show and hide
        /// together with it.
        /// </summary>
        private UIPanel uiPanel4, uiPanel5, uiPanel1, uiPanel2, uiPanel3, uiPanel7, uiPanel6;
        /// <summary>
        /// These are plain Windows Forms check boxes, unlike the Sunny.UI check box groups below;
        /// checkTiming here is a field of this form only, separate from the field of the same name
        /// on LANTEDEX339_5.
        /// </summary>
        private CheckBox checkTiming, checkBox1;
        /// <summary>
        /// Declares every symbol button of the form in one statement; the numbers in the names have
        /// gaps and follow no order, so a button's place on screen and its click handler show only
        /// where it is created and wired.
        /// </summary>
        private UISymbolButton uiSymbolButton9, uiSymbolButton1, uiSymbolButton18, uiSymbolButton19,
            uiSymbolButton12, uiSymbolButton11, uiSymbolButton39, uiSymbolButton38, uiSymbolButton37,
            uiSymbolButton36, uiSymbolButton35, uiSymbolButton34, uiSymbolButton20, uiSymbolButton17,
            uiSymbolButton22, uiSymbolButton23, uiSymbolButton25, uiSymbolButton28, uiSymbolButton40,
            uiSymbolButton41, uiSymbolButton127, uiSymbolButton128, uiSymbolButton130, uiSymbolButton131,
            uiSymbolButton132, uiSymbolButton133, uiSymbolButton134, uiSymbolButton135, uiSymbolButton52,
            uiSymbolButton53, uiSymbolButton144, uiSymbolButton143, uiSymbolButton124, uiSymbolButton125,
            uiSymbolButton126, uiSymbolButton136, uiSymbolButton137, uiSymbolButton139, uiSymbolButton140,
            uiSymbolButton141, uiSymbolButton2, uiSymbolButton3, uiSymbolButton115, uiSymbolButton116,
            uiSymbolButton117, uiSymbolButton118, uiSymbolButton119, uiSymbolButton120, uiSymbolButton121,
            uiSymbolButton122, uiSymbolButton29, uiSymbolButton27, uiSymbolButton56, uiSymbolButton57,
            uiSymbolButton54, uiSymbolButton55, uiSymbolButton30, uiSymbolButton31, uiSymbolButton154,
            uiSymbolButton152, uiSymbolButton44, uiSymbolButton33, uiSymbolButton42, uiSymbolButton32,
            uiSymbolButton151, uiSymbolButton45, uiSymbolButton43, uiSymbolButton153, uiSymbolButton155,
            uiSymbolButton156, uiSymbolButton157, uiSymbolButton158, uiSymbolButton159, uiSymbolButton160,
            uiSymbolButton161, uiSymbolButton162, uiSymbolButton60, uiSymbolButton61, uiSymbolButton58,
            uiSymbolButton59, uiSymbolButton50, uiSymbolButton51, uiSymbolButton48, uiSymbolButton49,
            uiSymbolButton46, uiSymbolButton47, uiSymbolButton62, uiSymbolButton7, uiSymbolButton6, uiSymbolButton14,
            uiSymbolButton15, uiSymbolButton16, uiSymbolButton13, uiSymbolButton26, uiSymbolButton21,
            uiSymbolButton10, uiSymbolButton8, uiSymbolButton64, uiSymbolButton63, uiSymbolButton24, uiSymbolButton5,
            uiSymbolButton4;
        /// <summary>
        /// Declares four grids; each needs its own column objects, because a DataGridViewColumn
        /// that is already in one grid's Columns collection cannot be added to another grid.
        /// </summary>
        private UIDataGridView uiDataGridView2, uiDataGridView4, uiDataGridView1, uiDataGridView3;
        /// <summary>
        /// Declares twenty-eight text-box columns, none of which may be shared between grids; the
        /// names mix two numbering schemes and do not show which grid owns each column.
        /// </summary>
        private DataGridViewTextBoxColumn Column1, Column2, Column3, Column4, Column5, Column6, Column7, Column10,
            dataGridViewTextBoxColumn14, dataGridViewTextBoxColumn15, dataGridViewTextBoxColumn16,
            dataGridViewTextBoxColumn17, Column8, Column9, dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2,
            dataGridViewTextBoxColumn3, dataGridViewTextBoxColumn4, dataGridViewTextBoxColumn5,
            dataGridViewTextBoxColumn6, dataGridViewTextBoxColumn7, dataGridViewTextBoxColumn8,
            dataGridViewTextBoxColumn9, dataGridViewTextBoxColumn10, dataGridViewTextBoxColumn11,
            dataGridViewTextBoxColumn12, dataGridViewTextBoxColumn13, dataGridViewTextBoxColumn18;
        /// <summary>
        /// These are standard Windows Forms labels, a different type from the UILabel fields below,
        /// so code that restyles or updates a caption must use the field of the right type.
        /// </summary>
        private Label label11, label1, label228, label229, label230, label231, label232, label233, label236,
            label237, label238, label239, label240, label241, label242, label243, label244, label245, label218,
            label219, label220, label221, label222, label223, label224, label225, label226, label227, label246,
            label247, label248, label249, label252, label253, label158, label159, label202, label203, label204,
            label205, label206, label207, label208, label209, label210, label211, label212, label213, label214,
            label215, label255, label256, label257, label258, label259, label260, label261, label262, label263,
            label264, label265, label266, label267, label268, label269, label270, label36, label35;
        /// <summary>
        /// A NumericUpDown holds a decimal Value kept between Minimum and Maximum; assigning a
        /// Value outside that range throws ArgumentOutOfRangeException, so code that sets it must
        /// keep within the range.
        /// </summary>
        private NumericUpDown numericUpDown1, numericUpDown2;
        /// <summary>
        /// Group boxes act as containers, so moving, hiding or disabling one does the same to every
        /// editor inside it.
        /// </summary>
        private UIGroupBox uiGroupBox8, uiGroupBox4, uiGroupBox9, uiGroupBox5, uiGroupBox14, uiGroupBox16,
            uiGroupBox15, uiGroupBox11, uiGroupBox12, uiGroupBox13, uiGroupBox17, uiGroupBox21, uiGroupBox20,
            uiGroupBox7, uiGroupBox18, uiGroupBox19, uiGroupBox23, uiGroupBox22, uiGroupBox10, uiGroupBox6,
            uiGroupBox2, uiGroupBox3, uiGroupBox1;
        /// <summary>
        /// Declares twelve check box groups, each a single control of its own type, apart from the
        /// two plain check boxes above.
        /// </summary>
        private UICheckBoxGroup uiCheckBoxGroup11, uiCheckBoxGroup10, uiCheckBoxGroup3, uiCheckBoxGroup9,
            uiCheckBoxGroup8, uiCheckBoxGroup5, uiCheckBoxGroup6, uiCheckBoxGroup7, uiCheckBoxGroup4,
            uiCheckBoxGroup12, uiCheckBoxGroup1, uiCheckBoxGroup2;
        /// <summary>
        /// Integer up-down editors make up the largest group of inputs; the numbers in their names
        /// run up to 192 with gaps and no order, so none can be found by its position in this list.
        /// </summary>
        private UIIntegerUpDown uiIntegerUpDown2, uiIntegerUpDown4, uiIntegerUpDown70, uiIntegerUpDown11,
            uiIntegerUpDown104, uiIntegerUpDown12, uiIntegerUpDown102, uiIntegerUpDown14, uiIntegerUpDown99,
            uiIntegerUpDown9, uiIntegerUpDown15, uiIntegerUpDown13, uiIntegerUpDown7, uiIntegerUpDown3,
            uiIntegerUpDown5, uiIntegerUpDown6, uiIntegerUpDown8, uiIntegerUpDown10, uiIntegerUpDown16,
            uiIntegerUpDown17, uiIntegerUpDown18, uiIntegerUpDown19, uiIntegerUpDown20, uiIntegerUpDown21,
            uiIntegerUpDown108, uiIntegerUpDown109, uiIntegerUpDown110, uiIntegerUpDown112, uiIntegerUpDown113,
            uiIntegerUpDown114, uiIntegerUpDown115, uiIntegerUpDown116, uiIntegerUpDown22, uiIntegerUpDown23,
            uiIntegerUpDown71, uiIntegerUpDown72, uiIntegerUpDown186, uiIntegerUpDown159, uiIntegerUpDown158,
            uiIntegerUpDown157, uiIntegerUpDown169, uiIntegerUpDown170, uiIntegerUpDown171, uiIntegerUpDown172,
            uiIntegerUpDown173, uiIntegerUpDown174, uiIntegerUpDown175, uiIntegerUpDown176, uiIntegerUpDown52,
            uiIntegerUpDown56, uiIntegerUpDown57, uiIntegerUpDown58, uiIntegerUpDown59, uiIntegerUpDown60,
            uiIntegerUpDown61, uiIntegerUpDown62, uiIntegerUpDown63, uiIntegerUpDown64, uiIntegerUpDown65,
            uiIntegerUpDown66, uiIntegerUpDown67, uiIntegerUpDown68, uiIntegerUpDown69, uiIntegerUpDown144,
            uiIntegerUpDown145, uiIntegerUpDown146, uiIntegerUpDown147, uiIntegerUpDown148, uiIntegerUpDown149,
            uiIntegerUpDown150, uiIntegerUpDown151, uiIntegerUpDown49, uiIntegerUpDown48, uiIntegerUpDown45,
            uiIntegerUpDown132, uiIntegerUpDown124, uiIntegerUpDown133, uiIntegerUpDown125, uiIntegerUpDown134,
            uiIntegerUpDown126, uiIntegerUpDown128, uiIntegerUpDown127, uiIntegerUpDown131, uiIntegerUpDown129,
            uiIntegerUpDown130, uiIntegerUpDown135, uiIntegerUpDown74, uiIntegerUpDown73, uiIntegerUpDown39,
            uiIntegerUpDown165, uiIntegerUpDown28, uiIntegerUpDown29, uiIntegerUpDown24, uiIntegerUpDown179,
            uiIntegerUpDown31, uiIntegerUpDown180, uiIntegerUpDown30, uiIntegerUpDown25, uiIntegerUpDown191,
            uiIntegerUpDown27, uiIntegerUpDown192, uiIntegerUpDown26, uiIntegerUpDown168, uiIntegerUpDown178,
            uiIntegerUpDown164, uiIntegerUpDown167, uiIntegerUpDown181, uiIntegerUpDown182, uiIntegerUpDown183,
            uiIntegerUpDown184, uiIntegerUpDown185, uiIntegerUpDown187, uiIntegerUpDown188, uiIntegerUpDown189,
            uiIntegerUpDown55, uiIntegerUpDown54, uiIntegerUpDown51, uiIntegerUpDown53, uiIntegerUpDown50,
            uiIntegerUpDown46, uiIntegerUpDown47, uiIntegerUpDown42, uiIntegerUpDown43, uiIntegerUpDown44,
            uiIntegerUpDown38, uiIntegerUpDown35, uiIntegerUpDown40, uiIntegerUpDown36, uiIntegerUpDown41,
            uiIntegerUpDown37, uiIntegerUpDown34, uiIntegerUpDown33, uiIntegerUpDown32, uiIntegerUpDown1;
        /// <summary>
        /// Sunny.UI labels make up the largest group of captions; their numbers also have gaps and
        /// follow no order.
        /// </summary>
        private UILabel uiLabel3, uiLabel4, uiLabel15, uiLabel9, uiLabel6, uiLabel19, uiLabel128, uiLabel2, uiLabel1,
            uiLabel22, uiLabel18, uiLabel24, uiLabel17, uiLabel26, uiLabel16, uiLabel29, uiLabel13, uiLabel31,
            uiLabel32, uiLabel8, uiLabel7, uiLabel34, uiLabel73, uiLabel30, uiLabel28, uiLabel27, uiLabel25,
            uiLabel5, uiLabel10, uiLabel11, uiLabel12, uiLabel14, uiLabel20, uiLabel21, uiLabel23, uiLabel33,
            uiLabel72, uiLabel74, uiLabel85, uiLabel86, uiLabel87, uiLabel88, uiLabel89, uiLabel90, uiLabel91,
            uiLabel92, uiLabel93, uiLabel129, uiLabel59, uiLabel60, uiLabel64, uiLabel65, uiLabel81, uiLabel63,
            uiLabel62, uiLabel61, uiLabel46, uiLabel47, uiLabel48, uiLabel49, uiLabel50, uiLabel52, uiLabel53,
            uiLabel54, uiLabel55, uiLabel56, uiLabel57, uiLabel58, uiLabel122, uiLabel126, uiLabel127, uiLabel118,
            uiLabel117, uiLabel114, uiLabel40, uiLabel35, uiLabel41, uiLabel36, uiLabel42, uiLabel44, uiLabel37,
            uiLabel38, uiLabel51, uiLabel39, uiLabel45, uiLabel43, uiLabel97, uiLabel95, uiLabel120, uiLabel71,
            uiLabel84, uiLabel82, uiLabel79, uiLabel69, uiLabel68, uiLabel67, uiLabel66, uiLabel98, uiLabel94,
            uiLabel80, uiLabel100, uiLabel83, uiLabel96, uiLabel78, uiLabel77, uiLabel76, uiLabel70, uiLabel75,
            uiLabel101, uiLabel99, uiLabel121, uiLabel123, uiLabel119, uiLabel115, uiLabel116, uiLabel111,
            uiLabel112, uiLabel113, uiLabel108, uiLabel105, uiLabel109, uiLabel106, uiLabel110, uiLabel107,
            uiLabel104, uiLabel103, uiLabel102, uiLabel124;
        /// <summary>
        /// Declares fourteen double-valued up-down editors, which can hold fractional values,
        /// unlike the integer editors above.
        /// </summary>
        private UIDoubleUpDown uiDoubleUpDown4, uiDoubleUpDown3, uiDoubleUpDown12, uiDoubleUpDown11, uiDoubleUpDown5,
            uiDoubleUpDown9, uiDoubleUpDown6, uiDoubleUpDown7, uiDoubleUpDown1, uiDoubleUpDown2, uiDoubleUpDown8,
            uiDoubleUpDown10, uiDoubleUpDown13, uiDoubleUpDown14;
        /// <summary>
        /// Declares scrolling text controls; their numbers run up to 75, with gaps.
        /// </summary>
        private UIScrollingText uiScrollingText6, uiScrollingText7, uiScrollingText1, uiScrollingText73,
            uiScrollingText9, uiScrollingText43, uiScrollingText8, uiScrollingText2, uiScrollingText3,
            uiScrollingText5, uiScrollingText4, uiScrollingText10, uiScrollingText44, uiScrollingText45,
            uiScrollingText46, uiScrollingText47, uiScrollingText48, uiScrollingText49, uiScrollingText50,
            uiScrollingText74, uiScrollingText31, uiScrollingText30, uiScrollingText29, uiScrollingText28,
            uiScrollingText40, uiScrollingText41, uiScrollingText42, uiScrollingText11, uiScrollingText12,
            uiScrollingText13, uiScrollingText21, uiScrollingText22, uiScrollingText23, uiScrollingText26,
            uiScrollingText14, uiScrollingText25, uiScrollingText24, uiScrollingText72, uiScrollingText20,
            uiScrollingText19, uiScrollingText15, uiScrollingText16, uiScrollingText17, uiScrollingText18,
            uiScrollingText75, uiScrollingText27, uiScrollingText57, uiScrollingText58, uiScrollingText39,
            uiScrollingText38, uiScrollingText54, uiScrollingText51, uiScrollingText32, uiScrollingText55,
            uiScrollingText35, uiScrollingText52, uiScrollingText36, uiScrollingText56, uiScrollingText37,
            uiScrollingText53, uiScrollingText34, uiScrollingText33, uiScrollingText69, uiScrollingText68,
            uiScrollingText67, uiScrollingText65, uiScrollingText66, uiScrollingText64, uiScrollingText63,
            uiScrollingText62, uiScrollingText61, uiScrollingText59, uiScrollingText60;
        /// <summary>
        /// A fifth page container, of its own Sunny.UI type, separate from the four tab controls
        /// above.
        /// </summary>
        private UITabControlMenu uiTabControlMenu1;
        /// <summary>
        /// Declares radio button groups; each group is its own control, so a choice made in one
        /// group has no effect on the selection in another.
        /// </summary>
        private UIRadioButtonGroup uiRadioButtonGroup19, uiRadioButtonGroup21, uiRadioButtonGroup17,
            uiRadioButtonGroup18, uiRadioButtonGroup27, uiRadioButtonGroup24, uiRadioButtonGroup15,
            uiRadioButtonGroup14, uiRadioButtonGroup13, uiRadioButtonGroup10, uiRadioButtonGroup11,
            uiRadioButtonGroup12, uiRadioButtonGroup6, uiRadioButtonGroup5, uiRadioButtonGroup9, uiRadioButtonGroup8,
            uiRadioButtonGroup7, uiRadioButtonGroup4, uiRadioButtonGroup16, uiRadioButtonGroup20,
            uiRadioButtonGroup22, uiRadioButtonGroup2, uiRadioButtonGroup1, uiRadioButtonGroup23,
            uiRadioButtonGroup26, uiRadioButtonGroup25;
        /// <summary>
        /// Declares eight divider lines, numbered 1 to 7 and 11.
        /// </summary>
        private UILine uiLine3, uiLine11, uiLine4, uiLine5, uiLine7, uiLine6, uiLine1, uiLine2;
        /// <summary>
        /// Declares sixteen LED indicators, numbered 21 to 36 without gaps.
        /// </summary>
        private UILedBulb uiLedBulb21, uiLedBulb22, uiLedBulb23, uiLedBulb24, uiLedBulb25, uiLedBulb26, uiLedBulb27,
            uiLedBulb28, uiLedBulb29, uiLedBulb30, uiLedBulb31, uiLedBulb32, uiLedBulb33, uiLedBulb34, uiLedBulb35,
            uiLedBulb36;
        private UIComboBox uiComboBox1;
        /// <summary>
        /// The column headers declared next appear only when this list view's View is Details.
        /// </summary>
        private ListView DeceiveMessageList;
        /// <summary>
        /// These headers belong to the list view's Columns collection; they are numbered 3 and 4,
        /// and no headers 1 or 2 are declared in this class.
        /// </summary>
        private ColumnHeader columnHeader3, columnHeader4;
        /// <summary>
        /// Two Sunny.UI buttons, separate from the symbol buttons above.
        /// </summary>
        private UIButton uiButton2, uiButton1;
        /// <summary>
        /// The only chart on this form, named without the ui prefix that the other Sunny.UI fields
        /// carry.
        /// </summary>
        private UILineChart LineChart;
        /// <summary>
        /// Declares three timers in the order 2, 1, 3; the order has no meaning.
        /// </summary>
        private Timer timer2, timer1, timer3;
        /// <summary>
        /// A Sunny.UI millisecond timer, separate from the three timers before it.
        /// </summary>
        private UIMillisecondTimer uiMillisecondTimer1;
        /// <summary>
        /// One tooltip component can attach text to many controls, so two of them cover the whole
        /// form.
        /// </summary>
        private UIToolTip uiToolTip1, uiToolTip2;
        /// <summary>
        /// A BackgroundWorker raises DoWork on a thread-pool thread, where these controls must not
        /// be touched directly; ProgressChanged and RunWorkerCompleted come back on the thread that
        /// started it when that thread has a synchronisation context, such as the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
