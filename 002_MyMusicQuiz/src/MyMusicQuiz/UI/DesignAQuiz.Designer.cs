using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Klik.Windows.Forms.EntryLib.v1;

using log4net;

using MyMusicQuiz.Application;
using MyMusicQuiz.Audio;
using MyMusicQuiz.Designer;
using MyMusicQuiz.Protection;
using MyMusicQuiz.Structure;
using MyMusicQuiz.Utils;
using StructureElement = MyMusicQuiz.Structure.StructureElement;

namespace MyMusicQuiz.UI
{
    public partial class DesignAQuiz : UserControl
    {
        private const string ALL_MUSIC = "< All Music >";
        private const string UNTITLED = "< untitled >";

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components;

        private ELPanel panel_DesignQuiz;
        private ELEntryBox entryBox_qname;
        private ELButton btn_CreateQuiz;
        private ELButton btn_LoadAQuiz;
        private ELEntryBox entryBox_qPlayCount;
        private ELEntryBox entryBox_qQuestionCount;
        private ELStyleManager elStyleManager1;
        private ELComboBox cmb_qType;
        private ELComboBox cmb_qOrder;
        private ELComboBox cmb_qPosition;

        private ELEntryBox entryBox_DefaultAnswerTime;
        private ELEntryBox entryBox_PauseTime;
        private ELEntryBox entryBox_milBonus;
        private ELEntryBox entryBox_puntsPersec;
        private ELEntryBox entryBox_puntsPerAudioFull;

        private ELGroupBox groupBox_ScoringCFG;
        private BindingSource elArrayBindingSource1;
        private ELLabel eLLabel1;
        private ELListBox elListBox1;
        private ELButton btn_QuickQuizLvlEditor;
        private ToolTip toolTip1;
        private ELButton btn_TrackQuery;

        private ELButton btn_EnterTeam;
        private ELButton btn_SelectQuiz;
        private ELButton btn_NextDiffSection;
        private ELLabel lbl_CurrQuizName;

        public event StartGameEventHandler StartGame;

        private static readonly ILog log =
            LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private IMediaInfo _mediaInfo;

        private List<string> availableQuizRounds;

        /// <summary>
        ///     holds the currently selected quiz
        /// </summary>
        private DesignerQuizParams quizParamUtil;

        private DesignerPrefs prefs;
        private string _selectedDirectory;
        private bool _selectionComplete;
        private Quiz quiz;

        private void InitializeComponent()
        {
            this.lbl_CurrQuizName = new ELLabel { Text = UNTITLED };
            this.entryBox_qname = new ELEntryBox();
            this.btn_LoadAQuiz = new ELButton { Text = "Load the quiz of this name" };
            this.entryBox_qQuestionCount = new ELEntryBox { Text = "10" };
            this.cmb_qType = new ELComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            this.cmb_qOrder = new ELComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DataSource = System.Enum.GetValues(typeof(StructureElement.TrackOrder)) };
            this.cmb_qPosition = new ELComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DataSource = System.Enum.GetValues(typeof(StructureElement.SoundbitePosition)) };
            this.btn_NextDiffSection = new ELButton { Text = "Next round" };
            this.eLLabel1 = new ELLabel { Text = "Rounds" };
            this.elListBox1 = new ELListBox { Height = 60 };
            this.entryBox_DefaultAnswerTime = new ELEntryBox();
            this.entryBox_PauseTime = new ELEntryBox();
            this.entryBox_milBonus = new ELEntryBox();
            this.entryBox_puntsPersec = new ELEntryBox();
            this.entryBox_puntsPerAudioFull = new ELEntryBox();
            this.groupBox_ScoringCFG = new ELGroupBox { Text = "Answer time, pause time, bonus, points a second, points for the whole track", Height = 130 };
            ScreenLayout.Stack(this.groupBox_ScoringCFG, this.entryBox_DefaultAnswerTime, this.entryBox_PauseTime, this.entryBox_milBonus, this.entryBox_puntsPersec, this.entryBox_puntsPerAudioFull);
            this.btn_CreateQuiz = new ELButton { Text = "Create" };
            this.panel_DesignQuiz = new ELPanel { Dock = DockStyle.Fill, AutoScroll = true };
            ScreenLayout.Stack(this.panel_DesignQuiz, this.lbl_CurrQuizName, this.entryBox_qname, this.btn_LoadAQuiz, new ELLabel { Text = "Questions, playlist, order, position" }, this.entryBox_qQuestionCount, this.cmb_qType, this.cmb_qOrder, this.cmb_qPosition, this.btn_NextDiffSection, this.eLLabel1, this.elListBox1, this.groupBox_ScoringCFG, this.btn_CreateQuiz);
            this.Controls.Add(this.panel_DesignQuiz);
            this.btn_LoadAQuiz.Click += this.btn_LoadAQuiz_Click;
            this.btn_NextDiffSection.Click += (sender, e) => this.AddRound();
            this.btn_CreateQuiz.Click += this.btn_CreateQuiz_Click;
        }

        static DesignAQuiz()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }

        public Quiz Quiz
        {
            get { return quiz; }
        }
    }
}
