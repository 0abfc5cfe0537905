/*
 * Carries one audit event and the list of clips it concerned, each with its play settings and
 * track; the list is a public, settable field.
 */
namespace MyMusicQuiz.Audio
{
	using System.Collections.Generic;

	public class QuestionAuditEventArgs
	{
		private QuestionPlayer.QuestionAuditEvents auditEvent;
		public List<TrackAuditInfo> TrackAuditList;

		public QuestionAuditEventArgs(QuestionPlayer.QuestionAuditEvents auditEvent, List<TrackAuditInfo> trackAuditList)
		{
			this.auditEvent = auditEvent;
			this.TrackAuditList = trackAuditList;
		}

		public QuestionPlayer.QuestionAuditEvents AuditEvent
		{
			get { return this.auditEvent; }
		}
	}
}
