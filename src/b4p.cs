/*
 * Declares the state of one b4p instance: shared settings, slots that start empty, and one field
 * for every form, control, collection, sound, channel and helper object, most of them built by
 * field initializers. C# runs instance field initializers in textual order before the constructor
 * body, so every object declared here exists, in exactly this order, when the constructor passes
 * `this` to a new Other. The fields split into two groups by prefix, __usermodule_ and
 * __movingnotesmod_. Each group has its own forms, panels and library objects. Fields without an
 * initializer (mainForm, shownForm, tdRunning, lastError, var__main_args) stay null, and quitFlag
 * stays false, until code assigns them.
 */
using Telnorel;
using System;
using System.Windows.Forms;
using Telnorel.EnhancedControls;
using hssNET;
using System.Collections;
using System.Drawing;
using Microsoft.WindowsCE.Forms;
using System.Threading;
namespace Telnorel {
public partial class b4p
{
/// <summary>
/// Has no initializer, so it is null after construction and nothing in this declaration assigns it.
/// Any reader must check for null or run only after it is set. Being public, it can also be
/// assigned from outside b4p.
/// </summary>
public EnhancedControls.CEnhancedForm mainForm; 
    /// <summary>
    /// Separate from mainForm, so the two can refer to different forms. No initializer ties it to
    /// any of the CEnhancedForm fields declared below, and it holds null until assigned.
    /// </summary>
    public EnhancedControls.CEnhancedForm shownForm; 
    /// <summary>
    /// The field has the same name as its type, which C# allows. The fully qualified type name
    /// keeps the initializer unambiguous. Telnorel.EnhancedControls is the namespace that the
    /// shorter EnhancedControls prefix elsewhere resolves to, because this class sits inside
    /// namespace Telnorel and name lookup checks that namespace first.
    /// </summary>
    public Telnorel.EnhancedControls.CEnhancedObject CEnhancedObject = new Telnorel.EnhancedControls.CEnhancedObject();
/// <summary>
/// The parameterless constructor captures the CompareInfo of the thread's current culture when this
/// initializer runs, so a later culture change does not affect it. Two strings are compared
/// ignoring case: "abc" against "ABC" gives 0. If either argument is not a string, the comparison
/// falls back to Comparer.Default.
/// </summary>
public CaseInsensitiveComparer caseNotCompare = new CaseInsensitiveComparer();
/// <summary>
/// Comparer.Default is a shared static instance, not a new object per b4p, and it compares strings
/// case-sensitively: "abc" against "ABC" is nonzero, unlike caseNotCompare. Equal references give
/// 0, and a null argument orders before any non-null one. Non-strings go through IComparable. If
/// neither argument implements IComparable, it throws ArgumentException.
/// </summary>
public Comparer caseCompare = Comparer.Default;
/// <summary>
/// A third comparer, created once per b4p. Like the two above it is public and not readonly, so any
/// of the three can be replaced after construction.
/// </summary>
public CCompareNumbers numbersCompare = new CCompareNumbers();
/// <summary>
/// A bool field defaults to false, so the flag reads as not set until code stores true in it.
/// </summary>
public bool quitFlag;
/// <summary>
/// Cannot be initialized inline, because an instance field initializer may not reference this, and
/// Other needs this. It is therefore null while every field initializer runs and becomes non-null
/// only in the constructor body.
/// </summary>
private Other Other;
/// <summary>
/// Fixed at 200 slots, indices 0 through 199, and every slot starts null. Index 200, or any
/// negative index, throws IndexOutOfRangeException, and the array never grows. Value types stored
/// here are boxed, so reading one back needs a cast to the stored type.
/// </summary>
private Object[] localVars = new Object[200];
/// <summary>
/// A .NET custom date pattern: MM is the month padded to two digits, dd the day padded to two
/// digits, yyyy a four-digit year. Each "/" is not a literal slash. It is replaced by the date
/// separator of the culture used for formatting, so the output differs between cultures unless the
/// invariant culture is passed.
/// </summary>
public string dateFormat = "MM/dd/yyyy";
/// <summary>
/// H is the 24-hour hour without a leading zero, while mm and ss are padded to two digits. So 9 h 5
/// min 7 s formats as 9:05:07, and 21 h 30 min 0 s as 21:30:00. As with "/" in the date pattern,
/// each ":" is replaced by the culture's time separator.
/// </summary>
public string timeFormat = "H:mm:ss";
public string b4pdir = "";
/// <summary>
/// Static and not readonly, so all b4p instances share one copy, and a write through any of them
/// changes the value every other instance reads.
/// </summary>
public static string cPPC = "PPC";
/// <summary>
/// Holds null until a Thread is stored here. The field only keeps the reference: it does not start,
/// join or clear the thread.
/// </summary>
public Thread tdRunning = null;
/// <summary>
/// Null until an exception is stored. It has a single slot, so a later store replaces the earlier
/// exception.
/// </summary>
public Exception lastError;
/// <summary>
/// Has no initializer, so it is null rather than an empty array. Reading its Length before it is
/// assigned throws NullReferenceException.
/// </summary>
private string[] var__main_args;
/// <summary>
/// First field of the __usermodule_ group, one of the group's two CEnhancedForm fields along with
/// __usermodule_gamechooser. Each initializer in the group builds a fresh control, and the controls
/// are created in declaration order rather than grouped by form or panel. No initializer here adds
/// a control to a panel or form, so parenting is not decided by these declarations.
/// </summary>
private EnhancedControls.CEnhancedForm __usermodule_form1 = new EnhancedControls.CEnhancedForm();
private EnhancedControls.CEnhancedButton __usermodule_button5 = new EnhancedControls.CEnhancedButton();
/// <summary>
/// This group's panels are numbered 1 through 9, but they are declared in the order 9, 8, 1, 4, 3,
/// 2, 6, 5, 7. The numeric suffix therefore says nothing about construction order: panel9 exists
/// before panel1.
/// </summary>
private EnhancedControls.CEnhancedPanel __usermodule_panel9 = new EnhancedControls.CEnhancedPanel();
/// <summary>
/// The group holds label1 through label30, all present but declared out of numeric order, plus
/// labels named playerid, totalpoints, currentlevel, username and averageskill. The name of a label
/// sets none of its properties; each starts with the CEnhancedLabel defaults.
/// </summary>
private EnhancedControls.CEnhancedLabel __usermodule_label30 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_label25 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_label29 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_label28 = new EnhancedControls.CEnhancedLabel();
/// <summary>
/// This group's images are numbered 1 through 14 and are likewise declared out of order, starting
/// at image13. Each field is a separate CEnhancedImage, so changing one never affects another.
/// </summary>
private EnhancedControls.CEnhancedImage __usermodule_image13 = new EnhancedControls.CEnhancedImage();
private EnhancedControls.CEnhancedLabel __usermodule_label27 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedImage __usermodule_image12 = new EnhancedControls.CEnhancedImage();
private EnhancedControls.CEnhancedButton __usermodule_button4 = new EnhancedControls.CEnhancedButton();
private EnhancedControls.CEnhancedLabel __usermodule_label24 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_label23 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_label22 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_label21 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_label20 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_label19 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_label18 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedPanel __usermodule_panel8 = new EnhancedControls.CEnhancedPanel();
private EnhancedControls.CEnhancedLabel __usermodule_label26 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedButton __usermodule_button3 = new EnhancedControls.CEnhancedButton();
private EnhancedControls.CEnhancedLabel __usermodule_label14 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_label13 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_label15 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedPanel __usermodule_panel1 = new EnhancedControls.CEnhancedPanel();
private EnhancedControls.CEnhancedImage __usermodule_image14 = new EnhancedControls.CEnhancedImage();
private EnhancedControls.CEnhancedImageButton __usermodule_imagebutton3 = new EnhancedControls.CEnhancedImageButton();
private EnhancedControls.CEnhancedLabel __usermodule_label17 = new EnhancedControls.CEnhancedLabel();
/// <summary>
/// button1 through button5 are all present in this group, declared as 5, 4, 3, 1, 2. Next to them
/// are loadgamebutton and newgamebutton, which are the same CEnhancedButton type.
/// </summary>
private EnhancedControls.CEnhancedButton __usermodule_button1 = new EnhancedControls.CEnhancedButton();
private EnhancedControls.CEnhancedLabel __usermodule_label16 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedButton __usermodule_button2 = new EnhancedControls.CEnhancedButton();
private EnhancedControls.CEnhancedLabel __usermodule_label12 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_label11 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_label10 = new EnhancedControls.CEnhancedLabel();
/// <summary>
/// An image button like imagebutton1 through imagebutton3, leftbutton, rightbutton and
/// gamechooserbutton. All are CEnhancedImageButton, which is a different type from the
/// CEnhancedButton fields above.
/// </summary>
private EnhancedControls.CEnhancedImageButton __usermodule_exitapp = new EnhancedControls.CEnhancedImageButton();
private EnhancedControls.CEnhancedImage __usermodule_image10 = new EnhancedControls.CEnhancedImage();
private EnhancedControls.CEnhancedImage __usermodule_image5 = new EnhancedControls.CEnhancedImage();
private EnhancedControls.CEnhancedPanel __usermodule_panel4 = new EnhancedControls.CEnhancedPanel();
private EnhancedControls.CEnhancedLabel __usermodule_label1 = new EnhancedControls.CEnhancedLabel();
/// <summary>
/// Comes from a namespace that shares the type's name, hence ProgressBar.ProgressBar. This instance
/// belongs to the __usermodule_ group. __movingnotesmod_progressbar is a separate object of the
/// same type.
/// </summary>
private ProgressBar.ProgressBar __usermodule_loader = new ProgressBar.ProgressBar();
private EnhancedControls.CEnhancedImage __usermodule_image4 = new EnhancedControls.CEnhancedImage();
private EnhancedControls.CEnhancedImage __usermodule_image3 = new EnhancedControls.CEnhancedImage();
private EnhancedControls.CEnhancedPanel __usermodule_panel3 = new EnhancedControls.CEnhancedPanel();
private EnhancedControls.CEnhancedLabel __usermodule_label3 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedButton __usermodule_loadgamebutton = new EnhancedControls.CEnhancedButton();
/// <summary>
/// textbox2 is declared before textbox1, so it is constructed first. These are the group's only two
/// CEnhancedTextBox fields.
/// </summary>
private EnhancedControls.CEnhancedTextBox __usermodule_textbox2 = new EnhancedControls.CEnhancedTextBox();
private EnhancedControls.CEnhancedPanel __usermodule_panel2 = new EnhancedControls.CEnhancedPanel();
private EnhancedControls.CEnhancedButton __usermodule_newgamebutton = new EnhancedControls.CEnhancedButton();
private EnhancedControls.CEnhancedTextBox __usermodule_textbox1 = new EnhancedControls.CEnhancedTextBox();
private EnhancedControls.CEnhancedLabel __usermodule_label2 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedImage __usermodule_image2 = new EnhancedControls.CEnhancedImage();
private EnhancedControls.CEnhancedImage __usermodule_image1 = new EnhancedControls.CEnhancedImage();
private EnhancedControls.CEnhancedImageButton __usermodule_imagebutton1 = new EnhancedControls.CEnhancedImageButton();
    /// <summary>
    /// One bList for this group. __movingnotesmod_list is a different instance, so items added to
    /// one never appear in the other.
    /// </summary>
    private bControls.bList __usermodule_gamelist = new bControls.bList();
    /// <summary>
    /// table2 is declared before table1. Both are CEnhancedTable instances separate from
    /// __movingnotesmod_backuptable.
    /// </summary>
    private EnhancedControls.CEnhancedTable __usermodule_table2 = new EnhancedControls.CEnhancedTable();
    private EnhancedControls.CEnhancedTable __usermodule_table1 = new EnhancedControls.CEnhancedTable();
/// <summary>
/// screen1 and screen2 are the two FormLib objects in this group. The numbering continues in the
/// other group with screen3 through screen7, alongside formlib1, which makes eight FormLib
/// instances in all.
/// </summary>
private FormLib.FormLib __usermodule_screen1 = new FormLib.FormLib();
private FormLib.FormLib __usermodule_screen2 = new FormLib.FormLib();
/// <summary>
/// The Door prefix keeps this type apart from the System.Object used for localVars.
/// __movingnotesmod_obj2 is a second, separate instance.
/// </summary>
private Door.Object __usermodule_obj = new Door.Object();
/// <summary>
/// One of three ScrollBar.ScrollBar fields, along with __usermodule_scrollbar1 and
/// __movingnotesmod_bar1. __movingnotesmod_bar is not a scroll bar: despite the same suffix, it is
/// declared as a CEnhancedImage.
/// </summary>
private ScrollBar.ScrollBar __usermodule_bar = new ScrollBar.ScrollBar();
private EnhancedControls.CEnhancedImage __usermodule_image11 = new EnhancedControls.CEnhancedImage();
/// <summary>
/// The second CEnhancedForm in the __usermodule_ group. Its controls are declared after it, but
/// declaration order does not put them on the form.
/// </summary>
private EnhancedControls.CEnhancedForm __usermodule_gamechooser = new EnhancedControls.CEnhancedForm();
private EnhancedControls.CEnhancedLabel __usermodule_playerid = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedImageButton __usermodule_imagebutton2 = new EnhancedControls.CEnhancedImageButton();
private EnhancedControls.CEnhancedImage __usermodule_image9 = new EnhancedControls.CEnhancedImage();
private EnhancedControls.CEnhancedPanel __usermodule_panel6 = new EnhancedControls.CEnhancedPanel();
private EnhancedControls.CEnhancedLabel __usermodule_label9 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_totalpoints = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_currentlevel = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_label6 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedImage __usermodule_image8 = new EnhancedControls.CEnhancedImage();
private EnhancedControls.CEnhancedPanel __usermodule_panel5 = new EnhancedControls.CEnhancedPanel();
private EnhancedControls.CEnhancedLabel __usermodule_label5 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_username = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_label7 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_averageskill = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedLabel __usermodule_label8 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedImage __usermodule_image7 = new EnhancedControls.CEnhancedImage();
private EnhancedControls.CEnhancedImage __usermodule_image6 = new EnhancedControls.CEnhancedImage();
private EnhancedControls.CEnhancedLabel __usermodule_label4 = new EnhancedControls.CEnhancedLabel();
private EnhancedControls.CEnhancedPanel __usermodule_panel7 = new EnhancedControls.CEnhancedPanel();
/// <summary>
/// The second scroll bar in this group, independent of __usermodule_bar. Neither initializer links
/// it to a panel or form.
/// </summary>
private ScrollBar.ScrollBar __usermodule_scrollbar1 = new ScrollBar.ScrollBar();
private EnhancedControls.CEnhancedImageButton __usermodule_leftbutton = new EnhancedControls.CEnhancedImageButton();
private EnhancedControls.CEnhancedImageButton __usermodule_rightbutton = new EnhancedControls.CEnhancedImageButton();
private EnhancedControls.CEnhancedImageButton __usermodule_gamechooserbutton = new EnhancedControls.CEnhancedImageButton();
    /// <summary>
    /// First field of the __movingnotesmod_ group, which declares five CEnhancedForm fields:
    /// songlevels, themeform, mnlevchooser, gameform and scoreform. As in the other group, every
    /// control here is created by its initializer in declaration order, before the constructor body
    /// runs.
    /// </summary>
    private EnhancedControls.CEnhancedForm __movingnotesmod_songlevels = new   EnhancedControls.CEnhancedForm();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel23 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_button2 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_infotext3 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image36 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_homebutton3 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image8 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_scorestatspanel = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label25 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_statspanelok = new   EnhancedControls.CEnhancedButton();
    /// <summary>
    /// One of seven ArrayList fields in this group. Each starts empty, grows as items are added and
    /// stores items as object, so value types are boxed and reads need a cast. Indexing past Count
    /// throws ArgumentOutOfRangeException.
    /// </summary>
    private System.Collections.ArrayList __movingnotesmod_arraylist2 = new   System.Collections.ArrayList();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_levelchosen = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_songlevelupbutton = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_songleveldownbutton = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_levelpanel = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_songlevelsgo = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_openfilebutton = new   EnhancedControls.CEnhancedButton();
    /// <summary>
    /// The standard Windows Forms file dialog, created once here and reusable for every ShowDialog
    /// call. Its properties keep their defaults until code sets them.
    /// </summary>
    private System.Windows.Forms.OpenFileDialog __movingnotesmod_opendialog1 = new   System.Windows.Forms.OpenFileDialog();
    private System.Collections.ArrayList __movingnotesmod_arraylist1 = new   System.Collections.ArrayList();
    /// <summary>
    /// The second of this group's five forms. The extra spaces in the declaration have no effect.
    /// </summary>
    private   EnhancedControls.CEnhancedForm __movingnotesmod_themeform = new   EnhancedControls.CEnhancedForm();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image2 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel6 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label37 = new   EnhancedControls.CEnhancedLabel();
    /// <summary>
    /// cleftextbox, notetextbox, bgtextbox and buttonstextbox are the CEnhancedTextBox fields
    /// declared with this form's controls. Each has its own text, independent of the others.
    /// </summary>
    private EnhancedControls.CEnhancedTextBox __movingnotesmod_cleftextbox = new   EnhancedControls.CEnhancedTextBox();
    private EnhancedControls.CEnhancedTextBox __movingnotesmod_notetextbox = new   EnhancedControls.CEnhancedTextBox();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label36 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_themedonebutton = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_applybutton = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label15 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label16 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedTextBox __movingnotesmod_bgtextbox = new   EnhancedControls.CEnhancedTextBox();
    private EnhancedControls.CEnhancedTextBox __movingnotesmod_buttonstextbox = new   EnhancedControls.CEnhancedTextBox();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label17 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label14 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label13 = new   EnhancedControls.CEnhancedLabel();
    /// <summary>
    /// downloadtheme and downloadedapply are plain CEnhancedButton fields. Nothing in their
    /// declarations ties them to the HTTP objects declared further down.
    /// </summary>
    private EnhancedControls.CEnhancedButton __movingnotesmod_downloadtheme = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_downloadedapply = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image6 = new   EnhancedControls.CEnhancedImage();
    /// <summary>
    /// The third form of the group. The panels, labels and images that follow are still created
    /// only in declaration order, not attached to this form.
    /// </summary>
    private   EnhancedControls.CEnhancedForm __movingnotesmod_mnlevchooser = new   EnhancedControls.CEnhancedForm();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel12 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel24 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_button4 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image40 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label54 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label56 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label55 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label57 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label58 = new   EnhancedControls.CEnhancedLabel();
    /// <summary>
    /// Despite its name, this is an ArrayList, not an image list type. It behaves like the other
    /// ArrayList fields: it holds objects of any type and starts empty.
    /// </summary>
    private System.Collections.ArrayList __movingnotesmod_imagelist1 = new   System.Collections.ArrayList();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_homebutton2 = new   EnhancedControls.CEnhancedImageButton();
    private System.Collections.ArrayList __movingnotesmod_arraylist3 = new   System.Collections.ArrayList();
    /// <summary>
    /// One of three CEnhancedTimer fields, timer1, timer2 and timer3, declared as 2, 3, 1.
    /// Construction alone does not show whether a timer is enabled or what interval it has.
    /// </summary>
    private EnhancedControls.CEnhancedTimer __movingnotesmod_timer2 = new   EnhancedControls.CEnhancedTimer();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel11 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_button3 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_infotext2 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image19 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_gosong = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image7 = new   EnhancedControls.CEnhancedImage();
    /// <summary>
    /// The fourth form of the group, declared right after the last controls of mnlevchooser.
    /// </summary>
    private   EnhancedControls.CEnhancedForm __movingnotesmod_gameform = new   EnhancedControls.CEnhancedForm();
    private System.Collections.ArrayList __movingnotesmod_arraylist4 = new   System.Collections.ArrayList();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel22 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image39 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedTextBox __movingnotesmod_tipbox = new   EnhancedControls.CEnhancedTextBox();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_qscore = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_notevalue = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_tipbutton = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label52 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_tiphide = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label51 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label50 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label49 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image35 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_loaderpanel = new   EnhancedControls.CEnhancedPanel();
    /// <summary>
    /// Another ArrayList. Like the others it starts empty and accepts items of any type, so code
    /// reading from it must cast to whatever type was stored.
    /// </summary>
    private System.Collections.ArrayList __movingnotesmod_notelinerecords = new   System.Collections.ArrayList();
    /// <summary>
    /// A CEnhancedTable separate from __usermodule_table1 and __usermodule_table2. Its name does
    /// not link it to those tables.
    /// </summary>
    private EnhancedControls.CEnhancedTable __movingnotesmod_backuptable = new   EnhancedControls.CEnhancedTable();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel21 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label48 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label47 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label46 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label45 = new   EnhancedControls.CEnhancedLabel();
    /// <summary>
    /// The only CEnhancedCombo in the class. It starts with whatever items and selection the type's
    /// constructor gives it.
    /// </summary>
    private EnhancedControls.CEnhancedCombo __movingnotesmod_combobox1 = new   EnhancedControls.CEnhancedCombo();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label44 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label43 = new   EnhancedControls.CEnhancedLabel();
    /// <summary>
    /// fclefset and gclefset are image buttons. __movingnotesmod_gclef is a label, so the similar
    /// names refer to controls of different types.
    /// </summary>
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_fclefset = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_gclefset = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label42 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_musicfile = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel20 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_cancelsavemusic =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_savemusicbutton =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label41 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label40 = new   EnhancedControls.CEnhancedLabel();
    /// <summary>
    /// titlemusic and authormusic are separate CEnhancedTextBox fields declared next to the
    /// savemusicbutton and cancelsavemusic buttons.
    /// </summary>
    private EnhancedControls.CEnhancedTextBox __movingnotesmod_titlemusic = new   EnhancedControls.CEnhancedTextBox();
    private EnhancedControls.CEnhancedTextBox __movingnotesmod_authormusic = new   EnhancedControls.CEnhancedTextBox();
    /// <summary>
    /// An ArrayList like the others in this group. It is a different object from the hssNET.Music
    /// field, despite the similar name.
    /// </summary>
    private System.Collections.ArrayList __movingnotesmod_musicarray = new   System.Collections.ArrayList();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel19 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image32 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image31 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedButton __movingnotesmod_savemusic = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_loadmusic = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_notepreview = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_notename = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_navnote = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_notetimectr = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_linectr1 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_notectrl2 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_notectrl1 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel18 = new   EnhancedControls.CEnhancedPanel();
    /// <summary>
    /// dottednote, wholenote, halfnote, quarternote and eightnote are all plain CEnhancedButton
    /// fields, distinct from the note-named CEnhancedImageButton fields below.
    /// </summary>
    private EnhancedControls.CEnhancedButton __movingnotesmod_dottednote = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image25 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedButton __movingnotesmod_refreshbutton =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_navright = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_navleft = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_deletenote = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_eightnote = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_quarternote = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_halfnote = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_wholenote = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel17 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label39 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label38 = new   EnhancedControls.CEnhancedLabel();
    /// <summary>
    /// violainstrument, violininstrument and pianoinstrument are CEnhancedImageButton fields
    /// declared next to each other. Each is an independent control.
    /// </summary>
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violainstrument =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violininstrument =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_pianoinstrument =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel16 = new   EnhancedControls.CEnhancedPanel();
    /// <summary>
    /// violan1 through violan28 are all present, all CEnhancedImageButton, and declared out of
    /// numeric order starting with violan16. Code that walks them by number cannot rely on
    /// declaration order.
    /// </summary>
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan16 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan19 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan22 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan28 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan14 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan17 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan20 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan23 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan26 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan21 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan18 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan15 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan13 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan9 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan5 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan1 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan4 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan6 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan7 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan8 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan10 =   new EnhancedControls.CEnhancedImageButton();
    /// <summary>
    /// A CEnhancedImage declared among the violan buttons. Declaring it there does not make it one
    /// of them.
    /// </summary>
    private EnhancedControls.CEnhancedImage __movingnotesmod_image23 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan3 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan2 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan11 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan12 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan24 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan25 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violan27 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel15 = new   EnhancedControls.CEnhancedPanel();
    /// <summary>
    /// violinn1 through violinn26 are all present, declared out of numeric order starting with
    /// violinn14. Five more image buttons, ib1 through ib5, are mixed in among them.
    /// </summary>
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn14 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn17 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn20 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn23 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn18 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn15 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_ib2 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_ib4 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn16 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn19 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn22 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn21 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn10 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn13 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn12 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn11 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn6 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn9 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn8 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_ib3 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_ib5 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image22 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn1 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_ib1 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn3 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn4 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn5 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn2 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn7 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn24 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn25 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_violinn26 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel14 = new   EnhancedControls.CEnhancedPanel();
    /// <summary>
    /// let12 down to let1 are declared in descending order, so let12 is constructed first and let1
    /// last. All twelve are CEnhancedImageButton.
    /// </summary>
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_let12 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_let11 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_let10 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_let9 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_let8 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_let7 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_let6 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_let5 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_let4 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_let3 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_let2 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_let1 = new   EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image3 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel10 = new   EnhancedControls.CEnhancedPanel();
    /// <summary>
    /// One of several CEnhancedCheckBox fields in this group, along with staffcheckbox1,
    /// staffcheckbox2, beatsoundenabler, letterguide and keylights. Each starts in the type's
    /// default checked state.
    /// </summary>
    private EnhancedControls.CEnhancedCheckBox __movingnotesmod_follownotes =   new EnhancedControls.CEnhancedCheckBox();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image30 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image29 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedButton __movingnotesmod_playbutton = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_pausebutton = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_replaybutton =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label35 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel9 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_hideinfo = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_infotext = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image16 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel8 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_scrollkeyboard =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image15 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedButton __movingnotesmod_hidebutton = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_instrumentbutton =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_lettersbutton =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_hardkeys = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_settingsbutton =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel7 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image38 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image37 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image34 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image33 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image10 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label34 = new   EnhancedControls.CEnhancedLabel();
    /// <summary>
    /// missbox, scorebox and levelbox are labels, not text boxes, despite the box suffix.
    /// </summary>
    private EnhancedControls.CEnhancedLabel __movingnotesmod_missbox = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_scorebox = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label33 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label18 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_levelbox = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image9 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_timelabel = new   EnhancedControls.CEnhancedLabel();
    /// <summary>
    /// sharp5 down to sharp1 are declared in descending order and are all CEnhancedImageButton.
    /// </summary>
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_sharp5 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_sharp4 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_sharp3 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_sharp2 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_sharp1 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_notecount = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedTimer __movingnotesmod_timer3 = new   EnhancedControls.CEnhancedTimer();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label27 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_upperbar = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_homebutton1 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_tempolight =   new EnhancedControls.CEnhancedImageButton();
    /// <summary>
    /// A CEnhancedImage, not a scroll bar. The ScrollBar.ScrollBar in this group is
    /// __movingnotesmod_bar1.
    /// </summary>
    private EnhancedControls.CEnhancedImage __movingnotesmod_bar = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_invisibleline1 =   new EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel5 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image1 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedButton __movingnotesmod_keyboardok = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label24 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_nnamertext = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel4 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_changeclef = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_rlwidthdec = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_rlwidthinc = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label12 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label10 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label9 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_rlleftloc = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_rlrightloc = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_staffsettingsdefault =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_staffsettingsdone =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label11 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedCheckBox __movingnotesmod_staffcheckbox1 = new   EnhancedControls.CEnhancedCheckBox();
    private EnhancedControls.CEnhancedCheckBox __movingnotesmod_staffcheckbox2 = new   EnhancedControls.CEnhancedCheckBox();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel3 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_theme2button =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label8 = new   EnhancedControls.CEnhancedLabel();
    /// <summary>
    /// fastertextbox and tempotextbox are CEnhancedTextBox fields. Nothing in their declarations
    /// limits what text they accept.
    /// </summary>
    private EnhancedControls.CEnhancedTextBox __movingnotesmod_fastertextbox =   new EnhancedControls.CEnhancedTextBox();
    private EnhancedControls.CEnhancedCheckBox __movingnotesmod_beatsoundenabler =   new EnhancedControls.CEnhancedCheckBox();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label7 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedTextBox __movingnotesmod_tempotextbox =   new EnhancedControls.CEnhancedTextBox();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label6 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_linktodonebutton =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_defaultbutton2 =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_keyboardsettings2 =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_staffsettings2 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_button1 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_sounder = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel2 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_theme1button =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_gamesettings = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_staffsettings =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_keyboardsettings =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedCheckBox __movingnotesmod_letterguide =   new EnhancedControls.CEnhancedCheckBox();
    private EnhancedControls.CEnhancedCheckBox __movingnotesmod_keylights = new   EnhancedControls.CEnhancedCheckBox();
    /// <summary>
    /// redline and redline2 are both CEnhancedImage fields, and each starts with the type's
    /// defaults.
    /// </summary>
    private EnhancedControls.CEnhancedImage __movingnotesmod_redline = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_redline2 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_lastn = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_beater = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_bridge1 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label5 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label4 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label3 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label2 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_leftcontrol = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_rightcontrol = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_downcontrol = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_upcontrol = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_defaultbutton =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_donebutton = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_widthinc = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_widthdec = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_heightinc = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_heightdec = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_showbutton = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel1 = new   EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image13 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image12 = new   EnhancedControls.CEnhancedImage();
    /// <summary>
    /// n1 through n26 are all present, all CEnhancedButton, declared as n26, n25, n23, n24, then
    /// n22 down to n14, then n1, then n13 down to n2.
    /// </summary>
    private EnhancedControls.CEnhancedButton __movingnotesmod_n26 = new   EnhancedControls.CEnhancedButton();
    /// <summary>
    /// A CEnhancedImage declared among the n buttons, so it is constructed between n26 and n25.
    /// </summary>
    private EnhancedControls.CEnhancedImage __movingnotesmod_cdefg = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n25 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n23 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n24 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n22 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n21 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n20 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n19 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n18 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n17 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n16 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n15 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n14 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n1 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n13 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n12 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n11 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n10 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n9 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n8 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n7 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n6 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n5 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n4 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n3 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_n2 = new   EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_greetingspanel =   new EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedButton __movingnotesmod_linktostartgamebutton =   new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_instructioncount =   new EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_imagebutton2 =   new EnhancedControls.CEnhancedImageButton();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label1 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedImageButton __movingnotesmod_startgamebutton =   new EnhancedControls.CEnhancedImageButton();
    /// <summary>
    /// The last of the three timers to be constructed, even though it has the lowest number.
    /// </summary>
    private EnhancedControls.CEnhancedTimer __movingnotesmod_timer1 = new   EnhancedControls.CEnhancedTimer();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_gclef = new   EnhancedControls.CEnhancedLabel();
    /// <summary>
    /// From here the declarations use a single space after new. Spacing has no effect on the code.
    /// </summary>
    private EnhancedControls.CEnhancedImage __movingnotesmod_mainstaff = new  EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image11 = new  EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image14 = new  EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image4 = new  EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image5 = new  EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image24 = new  EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image26 = new  EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image18 = new  EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image17 = new  EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image27 = new  EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image28 = new  EnhancedControls.CEnhancedImage();
    /// <summary>
    /// The fifth and last form of this group. The retry and next buttons declared right after it
    /// are CEnhancedButton fields.
    /// </summary>
    private EnhancedControls.CEnhancedForm __movingnotesmod_scoreform = new  EnhancedControls.CEnhancedForm();
    private EnhancedControls.CEnhancedButton __movingnotesmod_scoreformretrybutton =  new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedButton __movingnotesmod_scoreformnextbutton =  new EnhancedControls.CEnhancedButton();
    private EnhancedControls.CEnhancedPanel __movingnotesmod_panel13 = new  EnhancedControls.CEnhancedPanel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_playername = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_qualscore = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label53 = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label19 = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label20 = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_levellabel = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label22 = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label23 = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_hitslabel = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_missedlabel = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label26 = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_scorelabel = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label21 = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_noteslabel = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label28 = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label29 = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_aveskill = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_totalhits = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label32 = new  EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label30 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedLabel __movingnotesmod_label31 = new   EnhancedControls.CEnhancedLabel();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image21 = new   EnhancedControls.CEnhancedImage();
    private EnhancedControls.CEnhancedImage __movingnotesmod_image20 = new   EnhancedControls.CEnhancedImage();
/// <summary>
/// Pen, Bitmap and Drawer come from the ImageLib prefix, and brush1 is declared further down. Each
/// is a separate instance owned by this b4p.
/// </summary>
private ImageLib.Pen __movingnotesmod_pen1 = new ImageLib.Pen();
private ImageLib.Bitmap __movingnotesmod_bitmap1 = new ImageLib.Bitmap();
private ImageLib.Drawer __movingnotesmod_drawer = new ImageLib.Drawer();
/// <summary>
/// One of six FormLib objects in this group, together with screen3 through screen7.
/// </summary>
private FormLib.FormLib __movingnotesmod_formlib1 = new FormLib.FormLib();
private ProgressBar.ProgressBar __movingnotesmod_progressbar = new ProgressBar.ProgressBar();
    /// <summary>
    /// An FMOD.FMOD object, a different type from the hssNET Sound, Channel1, Music and Speaker
    /// fields declared below.
    /// </summary>
    private FMOD.FMOD __movingnotesmod_fmodsound = new FMOD.FMOD();
    /// <summary>
    /// list and item are separate objects. Constructing the item does not add it to the list.
    /// </summary>
    private bControls.bList __movingnotesmod_list = new bControls.bList();
    private bControls.bListItem __movingnotesmod_item = new bControls.bListItem();
    /// <summary>
    /// Both types come from the HTTP prefix, not from System.Net, and both are created directly
    /// with new. The response object exists before any request is made.
    /// </summary>
    private HTTP.WebResponse __movingnotesmod_response = new HTTP.WebResponse();
    private HTTP.WebRequest __movingnotesmod_request = new HTTP.WebRequest();
    /// <summary>
    /// writer and reader are two distinct BinaryFile instances. Using one does not change the state
    /// of the other.
    /// </summary>
    private BinaryFile.BinaryFile __movingnotesmod_writer = new BinaryFile.BinaryFile();
    private BinaryFile.BinaryFile __movingnotesmod_reader = new BinaryFile.BinaryFile();
    /// <summary>
    /// The only TrackBar.TrackBar field in the class.
    /// </summary>
    private TrackBar.TrackBar __movingnotesmod_trackbar1 = new TrackBar.TrackBar();
    /// <summary>
    /// The only hssNET.Speaker field in the class. It is declared just before the sound and channel
    /// fields.
    /// </summary>
    private hssNET.Speaker __movingnotesmod_speaker = new hssNET.Speaker();
    /// <summary>
    /// temposound and errorsound are declared next to channel1 and channel2, but no initializer
    /// assigns a sound to a channel.
    /// </summary>
    private hssNET.Sound __movingnotesmod_temposound = new hssNET.Sound();
    private hssNET.Channel1 __movingnotesmod_channel1 = new hssNET.Channel1();
    private hssNET.Sound __movingnotesmod_errorsound = new hssNET.Sound();
    private hssNET.Channel1 __movingnotesmod_channel2 = new hssNET.Channel1();
    private ScrollBar.ScrollBar __movingnotesmod_bar1 = new ScrollBar.ScrollBar();
    private FormLib.FormLib __movingnotesmod_screen3 = new FormLib.FormLib();
    private FormLib.FormLib __movingnotesmod_screen4 = new FormLib.FormLib();
    private FormLib.FormLib __movingnotesmod_screen5 = new FormLib.FormLib();
    private FormLib.FormLib __movingnotesmod_screen6 = new FormLib.FormLib();
    private FormLib.FormLib __movingnotesmod_screen7 = new FormLib.FormLib();
    private ImageLib.Brush __movingnotesmod_brush1 = new ImageLib.Brush();
    private Door.Object __movingnotesmod_obj2 = new Door.Object();
    /// <summary>
    /// sound and sound1 through sound26 are 27 hssNET.Sound objects. With temposound and
    /// errorsound, the class holds 29 Sound instances. Each starts with whatever state the
    /// hssNET.Sound constructor gives it.
    /// </summary>
    private hssNET.Sound __movingnotesmod_sound = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound1 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound2 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound3 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound4 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound5 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound6 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound7 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound8 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound9 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound10 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound11 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound12 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound13 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound14 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound15 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound16 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound17 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound18 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound19 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound20 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound21 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound22 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound23 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound24 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound25 = new hssNET.Sound();
    private hssNET.Sound __movingnotesmod_sound26 = new hssNET.Sound();
    /// <summary>
    /// channel3 through channel26 continue the numbering from channel1 and channel2, making 26
    /// Channel1 objects in all. The counts match sound1 through sound26, but nothing in these
    /// declarations pairs a channel with a sound.
    /// </summary>
    private hssNET.Channel1 __movingnotesmod_channel3 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel4 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel5 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel6 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel7 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel8 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel9 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel10 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel11 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel12 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel13 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel14 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel15 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel16 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel17 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel18 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel19 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel20 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel21 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel22 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel23 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel24 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel25 = new hssNET.Channel1();
    private hssNET.Channel1 __movingnotesmod_channel26 = new hssNET.Channel1();
    /// <summary>
    /// The only hssNET.Music field. It is separate from musicarray and from the FMOD object.
    /// </summary>
    private hssNET.Music __movingnotesmod_music = new hssNET.Music();
/// <summary>
/// Fixed at 10 bytes, indices 0 through 9, all zero at start. Index 10 or higher throws
/// IndexOutOfRangeException, and the array never grows.
/// </summary>
private byte[] var__movingnotesmod_buffer = new byte[10];
/// <summary>
/// Both int fields start at 0. In the default unchecked context, incrementing past int.MaxValue
/// wraps to int.MinValue instead of throwing.
/// </summary>
private int err_movingnotesmod_screen3_resize = 0;
private int err_movingnotesmod_mainstaffrefresh = 0;

/// <summary>
/// Before this body runs, every field initializer above has completed in textual order. If any of
/// those initializers throws, the exception leaves the constructor and Other is never assigned.
/// </summary>
public b4p()
{    
	// Other's constructor runs while this constructor is still in progress. It can already read
	// every control and library object, but mainForm, shownForm, tdRunning, lastError and
	// var__main_args are still null and quitFlag is still false.
	Other = new Other(this);
}
}
}
