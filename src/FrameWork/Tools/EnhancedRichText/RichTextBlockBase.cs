namespace FrameWork.Tools.EnhancedRichText
{
	/// <summary>
	/// A block of enhanced rich text that a root block (IRootBlock) holds; nothing in the build reads its members yet.
	/// </summary>
	public abstract class RichTextBlockBase
	{
	}
}
