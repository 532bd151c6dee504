/*
 * Lets a root rich text block take child blocks added to it.
 */
namespace FrameWork.Tools.EnhancedRichText
{
	public interface IRootBlock
	{
		void AddChildBlock(RichTextBlockBase blockBase);
	}
}
