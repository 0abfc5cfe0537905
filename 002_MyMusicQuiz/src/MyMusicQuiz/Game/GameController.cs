namespace MyMusicQuiz.Game
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Lorroro.Services;
	using log4net;
	using MyMusicQuiz.Audio;
	using MyMusicQuiz.Config;
	using MyMusicQuiz.Scoring;
	using MyMusicQuiz.Scoring.ScoreEngine;
	using MyMusicQuiz.Structure;

	public delegate void GameProgressEventHandler(int roundNumber, int questionNumber);

	public delegate void GameStateEventHandler(GameController.State state);

	/// <summary>
	/// Runs one quiz for its players over a QuestionPlayer, and keeps the point value of the current
	/// question. It is registered with the ServiceManager, where the host's Actions find it.
	/// </summary>
	public class GameController : IService
	{
		/// <summary>
		/// The share that each help the host uses takes off the point value.
		/// </summary>
		private const int HelpPercentage = 25;
		private static readonly ILog log = LogManager.GetLogger(typeof(GameController));
		private readonly ScoreConfig scoreConfig = new ScoreConfig();
		private readonly List<ScoreReducer> reducers = new List<ScoreReducer>();
		private PlayList playlist;
		private DateTime answerStart;
		private bool wholeTrackPlayed;

		public GameController(Quiz quiz, List<Player> players)
		{
			this.Quiz = quiz;
			this.Players = players;
			this.RoundNumber = -1;
			this.CurrentState = State.ROUND_OVER;
			this.QuestionPlayer = new QuestionPlayer();
			this.QuestionPlayer.QuestionState += this.OnQuestionState;
			ServiceManager.Instance.AddService(this);
		}

		public event GameProgressEventHandler GameProgress;

		public event GameStateEventHandler GameState;

		public Quiz Quiz { get; }
		public List<Player> Players { get; }
		public QuestionPlayer QuestionPlayer { get; }
		public State CurrentState { get; private set; }
		public int RoundNumber { get; private set; }
		public int QuestionNumber { get; private set; }
		public QuestionStateEventArgs CurrentQuestion { get; private set; }

		/// <summary>
		/// The answers of a multiple choice, the right one at CorrectChoice; IncorrectChoices are
		/// those marked wrong.
		/// </summary>
		public List<string> Choices { get; } = new List<string>();
		public int CorrectChoice { get; private set; }
		public bool ChoicesShown { get; private set; }
		public HashSet<int> IncorrectChoices { get; } = new HashSet<int>();

		public StructureElement Round
		{
			get { return this.Quiz.Rounds[this.RoundNumber]; }
		}

		/// <summary>
		/// The seconds of AnswerTime left: all of them until the clip has played.
		/// </summary>
		public int SecondsLeft
		{
			get
			{
				int answerTime = this.scoreConfig.AnswerTime;
				return this.CurrentState != State.ANSWERING ? answerTime : Math.Max(0, answerTime - (int)(DateTime.Now - this.answerStart).TotalSeconds);
			}
		}

		/// <summary>
		/// Bonus and PointsPerSecond for each second left, or PointsPerFullAudio once the whole track
		/// was played, less the reducers' shares.
		/// </summary>
		public int PointValue
		{
			get
			{
				int value = this.wholeTrackPlayed ? this.scoreConfig.PointsPerFullAudio : this.scoreConfig.Bonus + this.scoreConfig.PointsPerSecond * this.SecondsLeft;
				return this.reducers.Aggregate(value, (points, reducer) => reducer.Reduce(points));
			}
		}

		/// <summary>
		/// Starts the first or the next round.
		/// </summary>
		public void StartQuiz()
		{
			if (this.CurrentState != State.ROUND_OVER)
			{
				return;
			}
			this.RoundNumber++;
			this.QuestionNumber = 0;
			try
			{
				this.playlist = MediaPlayerFactory.GetMediaInfo().GetPlaylist(this.Round.Type, this.Round.PlaylistName);
			}
			catch (Exception e)
			{
				// The round's questions then end in ERROR, and the host goes on.
				log.Error("No playlist for round " + this.RoundNumber, e);
				this.playlist = null;
			}
			this.NextQuestion();
		}

		/// <summary>
		/// Plays the current question.
		/// </summary>
		public void Ready()
		{
			if (this.CurrentState != State.READY)
			{
				return;
			}
			this.SetState(State.PLAYING);
			this.QuestionPlayer.PlayQuestion(this.Round, this.playlist, this.QuestionNumber);
		}

		/// <summary>
		/// Goes on to the next question, or ends the round or the quiz.
		/// </summary>
		public void Continue()
		{
			if (this.CurrentState != State.ANSWERING)
			{
				return;
			}
			this.QuestionPlayer.Stop();
			this.QuestionNumber++;
			if (this.QuestionNumber < this.Round.NumQuestions)
			{
				this.NextQuestion();
			}
			else
			{
				this.SetState(this.RoundNumber + 1 < this.Quiz.Rounds.Count ? State.ROUND_OVER : State.QUIZ_OVER);
			}
		}

		public void PlayAgain()
		{
			this.Help(this.QuestionPlayer.PlayAgain);
		}

		public void PlayLonger()
		{
			this.Help(this.QuestionPlayer.PlayLonger);
		}

		public void PlayAtStart()
		{
			this.Help(this.QuestionPlayer.PlayAtStart);
		}

		public void ReduceComplexity()
		{
			this.Help(this.QuestionPlayer.PlayEasier);
		}

		public void PlayWholeTrack()
		{
			this.wholeTrackPlayed = true;
			this.QuestionPlayer.PlayWholeTrack();
		}

		public void PlayOriginal()
		{
			this.QuestionPlayer.PlayOriginal();
		}

		public void Stop()
		{
			this.QuestionPlayer.Stop();
		}

		public void VolumeChange(int change)
		{
			this.QuestionPlayer.Volume(change);
		}

		/// <summary>
		/// Makes count choices of the right track and wrong ones, shown by title, by artist or both.
		/// </summary>
		public void MakeMultipleChoice(int count, bool titles, bool artists)
		{
			this.QuestionPlayer.ChooseWrongTracks(count - 1);
			if (this.CurrentQuestion == null || this.CurrentQuestion.trackInfoList.Count == 0)
			{
				return;
			}
			List<MediaTrackInfo> tracks = new List<MediaTrackInfo>(this.CurrentQuestion.wrongTrackList);
			this.CorrectChoice = new Random().Next(tracks.Count + 1);
			tracks.Insert(this.CorrectChoice, this.CurrentQuestion.trackInfoList[0]);
			this.Choices.Clear();
			this.Choices.AddRange(tracks.Select(t => titles && artists ? t.Name + " - " + t.Artist : artists ? t.Artist : t.Name));
			this.IncorrectChoices.Clear();
			this.SetState(this.CurrentState);
		}

		public void ShowMultipleChoice()
		{
			this.ChoicesShown = this.Choices.Count > 0;
			this.SetState(this.CurrentState);
		}

		public void ToggleIncorrectAnswer(int answerIndex)
		{
			if (!this.IncorrectChoices.Remove(answerIndex))
			{
				this.IncorrectChoices.Add(answerIndex);
			}
			this.SetState(this.CurrentState);
		}

		/// <summary>
		/// The team (0-based) gets the point value.
		/// </summary>
		public void TagTeamScore(int teamNumber)
		{
			this.Players[teamNumber].Score += this.PointValue;
			this.SetState(this.CurrentState);
		}

		public void ReducePointValue(ScoreReducer scoreReducer)
		{
			this.reducers.Add(scoreReducer);
			this.SetState(this.CurrentState);
		}

		private void Help(System.Action play)
		{
			this.reducers.Add(new ScoreReducer(HelpPercentage));
			play();
		}

		private void NextQuestion()
		{
			this.reducers.Clear();
			this.wholeTrackPlayed = false;
			this.Choices.Clear();
			this.ChoicesShown = false;
			this.IncorrectChoices.Clear();
			this.SetState(State.READY);
			this.GameProgress?.Invoke(this.RoundNumber, this.QuestionNumber);
		}

		private void OnQuestionState(object sender, QuestionStateEventArgs e)
		{
			this.CurrentQuestion = e;
			if (e.State == QuestionPlayer.QuestionStates.PLAYING && this.CurrentState == State.ANSWERING)
			{
				this.SetState(State.PLAYING);
			}
			else if (e.State != QuestionPlayer.QuestionStates.PLAYING && this.CurrentState == State.PLAYING)
			{
				this.answerStart = DateTime.Now;
				this.SetState(State.ANSWERING);
			}
		}

		private void SetState(State state)
		{
			this.CurrentState = state;
			this.GameState?.Invoke(state);
		}

		public enum State
		{
			READY,
			PLAYING,
			ANSWERING,
			ROUND_OVER,
			QUIZ_OVER
		}
	}
}
