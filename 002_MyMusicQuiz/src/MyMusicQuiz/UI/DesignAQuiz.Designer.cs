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
    public class DesignAQuiz : UserControl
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
        private ELEntryBox entryBox_qQestionCount;
        private ELStyleManager elStyleManager1;
        private ELComboBox cmb_qType;
        private ELComboBox mode1_cmb_qType;
        private ELComboBox qtypes_cmb_qType;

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

        private IMediaInfo _mip;

        private List<string> availableQuizRounds;

        /// <summary>
        ///     holds the currently selected quiz
        /// </summary>
        private DesignerQuizParams quizParamUtil;

        private DesignerPrefs prefs;
        private string _selectedDirectory;
        private bool _selectionComplete;
        private Quiz q;

        static DesignAQuiz()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }

        public Quiz Quiz
        {
            get { return q; }
        }
    }
}
