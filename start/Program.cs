using System;

namespace Start
{
	/// <summary>The program's start: does the engine host's part.</summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			Console.WriteLine("start");
			return 0;
		}
	}
}
