// Stand-in for the operating system's file and folder dialogs where the program has none (off Windows): each dialog
// takes the next answer that the start was given (its `answer` command), and is cancelled when none is left.
using System.Collections.Generic;

public static class SystemDialog
{
	static readonly Queue<string> answers = new Queue<string>();

	/// <summary>The answer of the next dialog: a path, or "" for one that is cancelled.</summary>
	public static void Answer(string answer) => answers.Enqueue(answer);

	/// <summary>The next answer, if the start gave one.</summary>
	public static bool TryTake(out string answer) => answers.TryDequeue(out answer);

	public static void Reset() => answers.Clear();
}
