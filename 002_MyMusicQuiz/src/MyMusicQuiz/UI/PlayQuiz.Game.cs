/*
 * Connects the play screen to a GameController. The constructor creates the controller for the
 * quiz and players and subscribes to its progress and state events and to its QuestionPlayer's
 * state and audit events. It also starts a one-second clock. Every handler goes through Post, so
 * the screen's fields change on the form's thread before ShowGame redraws. Key presses and the
 * team methods become Actions run through Run. GameLines, ScoreText and ShowChoices build the
 * derived screens' text from these fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MyMusicQuiz.Actions;
using MyMusicQuiz.Application;
using MyMusicQuiz.Game;
using MyMusicQuiz.Scoring;
using MyMusicQuiz.Structure;

namespace MyMusicQuiz.UI
{
    /// <summary>
    /// Follows the GameController's events and runs the host's commands as Actions; the play screens
    /// show what it holds in ShowGame.
    /// </summary>
    public partial class PlayQuiz
    {
        private readonly Sounds.SoundEffectPlayer sounds = new Sounds.SoundEffectPlayer();
        /// <summary>
        /// A Windows Forms timer ticks on the form's thread; each tick can start a question after
        /// its pause and refreshes the seconds left.
        /// </summary>
        private readonly Timer clock = new Timer { Interval = 1000 };
        private GameController game;
        private DateTime readyAt;
        private bool showAnswer;

        protected PlayQuiz(Quiz quiz, List<Player> players)
        {
            this.quiz = quiz;
            this.players = players;
            this.scoreConfig = new MyMusicQuiz.Config.ScoreConfig();
            this.autoShowAnswers = new AppPrefs().AutoShowQuizAnswers;
            this.guesses = new Dictionary<int, int>();
            this.roundAuditInfo = new List<List<MyMusicQuiz.Audio.TrackAuditInfo>>();
            // -1 means no team is answering; roundNumber -1 means no round has started, and
            // GameLines then shows the quiz name.
            this.teamChoosing = -1;
            this.roundNumber = -1;
            // Creating the controller also registers it with the ServiceManager. The controller
            // starts in ROUND_OVER without raising an event, so its state is read here directly.
            this.game = new GameController(quiz, players);
            this.currentGameState = this.game.CurrentState;
            this.progressHandler = (round, question) => this.Post(delegate
            {
                // Question 0 means a new round has begun, so the previous round's tracks are
                // dropped. Until then they stay for the round-end line.
                if (question == 0)
                {
                    this.roundAuditInfo.Clear();
                }
                this.roundNumber = round;
                this.questionNumber = question;
                // Guesses, the answering team and the shown answer count per question, so each new
                // question resets them.
                this.guesses.Clear();
                this.teamChoosing = -1;
                this.showAnswer = false;
            });
            this.stateHandler = state => this.Post(delegate
            {
                this.currentGameState = state;
                // The pause is counted from each state change. With PauseTime 3, a READY raised at
                // time t plays on the first tick at or after t + 3 s.
                this.readyAt = DateTime.Now.AddSeconds(this.scoreConfig.PauseTime);
                // The |= keeps the answer shown once it is set; only the progress handler clears
                // it for the next question.
                this.showAnswer |= state == GameController.State.ANSWERING && this.autoShowAnswers;
                // Copied on every state event because MakeMultipleChoice raises the state after
                // picking the right index.
                this.correctIndex = this.game.CorrectChoice;
                this.ShowGame();
            });
            this.game.GameProgress += this.progressHandler;
            this.game.GameState += this.stateHandler;
            // Keeps the latest question data for the shown answer and the ERROR message.
            this.game.QuestionPlayer.QuestionState += (sender, e) => this.Post(delegate
            {
                this.currentQuestionData = e;
                this.ShowGame();
            });
            this.game.QuestionPlayer.QuestionAudit += (sender, e) => this.Post(delegate
            {
                // Only PLAYED audits are kept, one list per played question, for the tracks listed
                // at the round's end.
                if (e.AuditEvent == MyMusicQuiz.Audio.QuestionPlayer.QuestionAuditEvents.PLAYED)
                {
                    this.roundAuditInfo.Add(e.TrackAuditList);
                }
            });
            this.KeyPreview = true;
            this.clock.Tick += this.clock_Tick;
            this.clock.Start();
            // Stops the ticks and the audio when the screen closes.
            this.FormClosed += delegate
            {
                this.clock.Stop();
                this.game.Stop();
            };
        }

        protected GameController Game
        {
            get { return this.game; }
        }

        /// <summary>
        /// Round and question, the state, the answer time left, the point value, the answer once
        /// shown, and at a round's end its tracks.
        /// </summary>
        protected string[] GameLines
        {
            get
            {
                string status;
                switch (this.currentGameState)
                {
                    case GameController.State.READY:
                        status = "Get ready";
                        break;
                    case GameController.State.PLAYING:
                        status = "Listen";
                        break;
                    case GameController.State.ANSWERING:
                        // teamChoosing is set only by ChooseTeam after checking it is below
                        // players.Count, so the index is valid here.
                        status = this.teamChoosing < 0 ? "Who knows it?" : this.players[this.teamChoosing].Name + " answers";
                        break;
                    case GameController.State.ROUND_OVER:
                        status = this.roundNumber < 0 ? "Press S to start" : "End of the round: press S for the next one";
                        break;
                    default:
                        status = "Final scores: " + string.Join(", ", this.players.Select(p => p.Name + " " + p.Score));
                        break;
                }
                // A question in ERROR replaces the status whatever the game state is.
                if (this.currentQuestionData != null && this.currentQuestionData.State == MyMusicQuiz.Audio.QuestionPlayer.QuestionStates.ERROR)
                {
                    status = "This question can't be played: " + this.currentQuestionData.QuestionException.Message;
                }
                bool roundOver = this.currentGameState == GameController.State.ROUND_OVER || this.currentGameState == GameController.State.QUIZ_OVER;
                // Always six lines; a line that doesn't apply is an empty string. With roundNumber
                // 1 and questionNumber 4, the first line reads "Round 2 of 3, question 5 of 10"
                // for a quiz of 3 rounds with 10 questions each.
                return new[]
                {
                    this.roundNumber < 0 ? this.quiz.Name : "Round " + (this.roundNumber + 1) + " of " + this.quiz.Rounds.Count + ", question " + (this.questionNumber + 1) + " of " + this.quiz.Rounds[this.roundNumber].NumQuestions,
                    status,
                    this.currentGameState == GameController.State.ANSWERING ? this.game.SecondsLeft + " s" : "",
                    this.game.PointValue + " points",
                    this.showAnswer && this.currentQuestionData != null ? string.Join(" / ", this.currentQuestionData.trackInfoList.Select(t => t.Name + " - " + t.Artist)) : "",
                    roundOver ? string.Join("\n", this.roundAuditInfo.Select(list => string.Join(" / ", list.Select(a => a.TrackInfo.Name + " - " + a.TrackInfo.Artist)))) : ""
                };
            }
        }

        protected string ScoreText(int team)
        {
            // A team number past the last team gives empty text, so a screen can fill a fixed set
            // of score labels.
            return team < this.players.Count ? this.players[team].Name + ": " + this.players[team].Score : "";
        }

        /// <summary>
        /// The answers of a multiple choice once shown, those marked wrong disabled.
        /// </summary>
        protected void ShowChoices(IReadOnlyList<Button> buttons)
        {
            for (int i = 0; i < buttons.Count; i++)
            {
                // Buttons past the number of choices are hidden; a button stays disabled once its
                // index is marked wrong.
                buttons[i].Visible = this.game.ChoicesShown && i < this.game.Choices.Count;
                buttons[i].Text = buttons[i].Visible ? this.game.Choices[i] : "";
                buttons[i].Enabled = !this.game.IncorrectChoices.Contains(i);
            }
        }

        /// <summary>
        /// Shows the game; the play screens fill it in.
        /// </summary>
        protected virtual void ShowGame()
        {
        }

        protected void Run(MyMusicQuiz.Actions.Action action)
        {
            // The Action runs at once on the calling thread.
            action.run();
        }

        /// <summary>
        /// The team answers, if it has guesses left for this question.
        /// </summary>
        protected void ChooseTeam(int team)
        {
            int count;
            // A team that hasn't guessed yet gets a count of 0. With MaxGuesses 1, a second press
            // by the same team is ignored for this question. A team may press while the clip is
            // still playing.
            this.guesses.TryGetValue(team, out count);
            if (team < this.players.Count && count < this.scoreConfig.MaxGuesses && (this.currentGameState == GameController.State.PLAYING || this.currentGameState == GameController.State.ANSWERING))
            {
                this.guesses[team] = count + 1;
                this.teamChoosing = team;
                this.ShowGame();
            }
        }

        protected void Correct()
        {
            if (this.teamChoosing >= 0)
            {
                // Does nothing when no team has pressed.
                this.Winner(this.teamChoosing);
            }
        }

        /// <summary>
        /// The team gets the point value, and the answer is shown.
        /// </summary>
        protected void Winner(int team)
        {
            // Unlike ChooseTeam, this checks neither the state nor the guesses; keys 1 to 4 go
            // straight here.
            if (team < this.players.Count)
            {
                this.sounds.PlayCorrectSound();
                // Set before the action because TagTeamScore raises the state event, and on this
                // thread that redraws at once with the answer and new score.
                this.teamChoosing = -1;
                this.showAnswer = true;
                this.Run(new TagTeamScoreAction(team));
            }
        }

        /// <summary>
        /// The answer was wrong: the other teams may try.
        /// </summary>
        protected void Incorrect()
        {
            this.sounds.PlayWrongSound();
            // The team's guess count stays, so it may try again only if MaxGuesses allows.
            this.teamChoosing = -1;
            this.ShowGame();
        }

        /// <summary>
        /// A multiple choice answer: right, or marked wrong.
        /// </summary>
        protected void Answer(int index)
        {
            // correctIndex holds the game's CorrectChoice from the last state event.
            if (index == this.correctIndex)
            {
                this.Correct();
            }
            else
            {
                // ToggleIncorrectAnswer would unmark an index already marked; ShowChoices disables
                // marked buttons so they can't be pressed again.
                this.Run(new ToggleIncorrectAnswerAction(index));
                this.Incorrect();
            }
        }

        protected void ShowAnswer()
        {
            this.showAnswer = true;
            this.ShowGame();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            MyMusicQuiz.Actions.Action action = null;
            switch (e.KeyCode)
            {
                case Keys.S: action = new StartQuizAction(); break;
                case Keys.Enter: action = new ContinueAction(); break;
                case Keys.A: action = new PlayAgainAction(); break;
                case Keys.L: action = new PlayLongerAction(); break;
                case Keys.B: action = new PlayAtStartAction(); break;
                case Keys.W: action = new PlayWholeTrackAction(); break;
                case Keys.E: action = new ReduceComplexityAction(); break;
                case Keys.O: action = new PlayOriginalAction(); break;
                case Keys.X: action = new StopAction(); break;
                // M makes four choices showing title and artist; they stay hidden until C shows
                // them.
                case Keys.M: action = new MakeMultipleChoiceAction(4, true, true); break;
                case Keys.C: action = new ShowMultipleChoiceAction(); break;
                case Keys.Add:
                case Keys.Oemplus: action = new VolumeChangeAction(10); break;
                case Keys.Subtract:
                case Keys.OemMinus: action = new VolumeChangeAction(-10); break;
                case Keys.D1:
                case Keys.D2:
                case Keys.D3:
                // The digit key codes are consecutive, so 1 gives team 0 and 4 gives team 3; these
                // keys don't set Handled.
                case Keys.D4: this.Winner(e.KeyCode - Keys.D1); break;
            }
            if (action != null)
            {
                this.Run(action);
                e.Handled = true;
            }
            // The base handler runs even for keys turned into an Action.
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Runs Ready once the pause after StartQuiz or Continue is over, and counts the answer time
        /// down.
        /// </summary>
        private void clock_Tick(object sender, EventArgs e)
        {
            // Only in READY and after the pause; the redraw below runs on every tick so the
            // seconds left count down.
            if (this.currentGameState == GameController.State.READY && DateTime.Now >= this.readyAt)
            {
                this.Run(new ReadyAction());
            }
            this.ShowGame();
        }

        /// <summary>
        /// The game's events come from the player's threads too: the screen takes them on its own.
        /// </summary>
        private void Post(MethodInvoker change)
        {
            // From another thread, BeginInvoke queues the change without waiting. On the form's
            // thread, the change runs at once, so the fields are current before the caller's next
            // line.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(change);
            }
            else
            {
                change();
            }
        }
    }
}
