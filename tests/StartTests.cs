/*
 * Checks that a Welcome screen can be built and stays undisposed inside its using block.
 */
using MyMusicQuiz.UI;
using Xunit;

public class StartTests
{
	[Fact]
	public void WelcomeIsMadeBehindTheNativeGuard()
	{
		using (Welcome welcome = new Welcome())
		{
			Assert.False(welcome.IsDisposed);
		}
	}
}
