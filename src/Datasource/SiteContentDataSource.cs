/*
 * Turns the children that the shared ServiceDataSource finds for a node into CdbSPWeb for Type Web
 * and CdbSPList for any other Type.
 */
using System.Collections.Generic;
using System.Linq;
using Brabefen.RestorePoint.Common;
using Brabefen.RestorePoint.Common.ContentDB;

namespace Brabefen.Management.Core.SPContentDB.Datasource
{
	/// <summary>
	/// Gives the sites and lists of a site collection or site.
	/// </summary>
	public class SiteContentDataSource : IContentNodeDataSource
	{
		private readonly ServiceDataSource dataSource;

		public SiteContentDataSource(ServiceDataSource dataSource)
		{
			this.dataSource = dataSource;
		}

		public IEnumerable<ContentNode> GetChildren(SpContentNode node)
		{
			// The cast gives both branches of the conditional the common type ContentNode; without
			// it they would have no shared type.
			return dataSource.GetChildren(node).Select(n => n.Type == SpContentNodeType.Web
				? (ContentNode)new CdbSPWeb(n, dataSource)
				: new CdbSPList(n, dataSource));
		}
	}
}
