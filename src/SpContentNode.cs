namespace Brabefen.RestorePoint.Common.ContentDB
{
	/// <summary>
	/// One node as the ContentDB holds it.
	/// </summary>
	public class SpContentNode
	{
		public int Id { get; set; }

		public int ParentId { get; set; }

		public SpContentNodeType Type { get; set; }
	}

	public enum SpContentNodeType
	{
		SiteCollection,
		Web,
		List,
		Folder
	}
}
