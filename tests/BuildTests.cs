using GameData.GameDataBridge;
using Xunit;

namespace Tests
{
	public class BuildTests
	{
		[Fact]
		public void SocketPortIsLoopbackPort()
		{
			Assert.InRange(InterProcessMessage.SocketPort, 1024, 65535);
		}
	}
}
