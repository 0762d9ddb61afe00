using System.Collections.Generic;
using System.Linq;
using Brabefen.RestorePoint.Common.ContentDB;

namespace Brabefen.Management.Core.SPContentDB.Datasource
{
	/// <summary>
	/// Holds the nodes of a ContentDB and finds the children of each.
	/// </summary>
	public class ServiceDataSource
	{
		private readonly IEnumerable<SpContentNode> nodes;

		public ServiceDataSource(IEnumerable<SpContentNode> nodes)
		{
			this.nodes = nodes;
		}

		public IEnumerable<SpContentNode> GetChildren(SpContentNode node)
		{
			return nodes.Where(n => n.ParentId == node.Id);
		}
	}
}
