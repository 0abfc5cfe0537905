using System.Collections.Generic;

namespace MyMusicQuiz.Structure
{
	/// <summary>
	/// A named quiz and its rounds.
	/// </summary>
	public class Quiz
	{
		public string Name { get; set; }
		public List<StructureElement> Rounds { get; set; } = new List<StructureElement>();
	}
}
