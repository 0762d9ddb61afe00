using System.Collections.Generic;
using Brabefen.RestorePoint.Common.ContentDB;

namespace Brabefen.RestorePoint.Common
{
	/// <summary>
	/// A node of a ContentDB that browses its children through its data source.
	/// </summary>
	public abstract class ContentNode
	{
		private readonly IContentNodeDataSource dataSource;

		protected ContentNode(SpContentNode node, IContentNodeDataSource dataSource)
		{
			Node = node;
			this.dataSource = dataSource;
		}

		public SpContentNode Node { get; }

		public IEnumerable<ContentNode> GetChildren()
		{
			return dataSource.GetChildren(Node);
		}
	}

	public interface IContentNodeDataSource
	{
		IEnumerable<ContentNode> GetChildren(SpContentNode node);
	}
}

namespace Brabefen.RestorePoint.Common.Event
{
}

namespace Brabefen.RestorePoint.Common.Management
{
}
