/*
 * Builds a five-node ContentDB under site collection 1 and checks, by a recursive walk, which
 * class and Id each child yields.
 */
using System.Linq;
using Brabefen.Management.Core.SPContentDB;
using Brabefen.Management.Core.SPContentDB.Datasource;
using Brabefen.RestorePoint.Common;
using Brabefen.RestorePoint.Common.ContentDB;
using Xunit;
using static Brabefen.RestorePoint.Common.ContentDB.SpContentNodeType;

namespace Brabefen.Management.Core.Tests
{
	/// <summary>
	/// Browses a small ContentDB through all four node classes.
	/// </summary>
	public class BrowseTests
	{
		[Fact]
		public void EachNodeGivesItsChildren()
		{
			// Parents are 2 and 3 under 1, 4 under 2, 5 under 3 and 6 under 5.
			var source = new ServiceDataSource(new[] { Node(2, 1, Web), Node(3, 1, List), Node(4, 2, Web), Node(5, 3, Folder), Node(6, 5, Folder) });
			Assert.Equal("CdbSPWeb 2 (CdbSPWeb 4 ()) CdbSPList 3 (CdbSPFolder 5 (CdbSPFolder 6 ()))", Tree(new CdbSPSiteCollection(Node(1, 0, SiteCollection), source)));
		}

		private static string Tree(ContentNode node)
		{
			// A childless node joins nothing and returns an empty string, which ends the recursion
			// and prints as ().
			return string.Join(" ", node.GetChildren().Select(c => $"{c.GetType().Name} {c.Node.Id} ({Tree(c)})"));
		}

		private static SpContentNode Node(int id, int parentId, SpContentNodeType type)
		{
			return new SpContentNode { Id = id, ParentId = parentId, Type = type };
		}
	}
}
