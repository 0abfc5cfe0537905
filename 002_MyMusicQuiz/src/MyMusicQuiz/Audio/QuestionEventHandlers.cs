/*
 * Signatures of the QuestionPlayer's state and audit events, which GameController and PlayQuiz
 * handle.
 */
namespace MyMusicQuiz.Audio
{
	public delegate void QuestionStateEventHandler(object sender, QuestionStateEventArgs e);

	public delegate void QuestionAuditEventHandler(object sender, QuestionAuditEventArgs e);
}
