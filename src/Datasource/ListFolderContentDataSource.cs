/*
 * Wraps every child that the shared ServiceDataSource finds for a node, whatever its Type, as a
 * CdbSPFolder built on that same ServiceDataSource.
 */
using System.Collections.Generic;
using System.Linq;
using Brabefen.RestorePoint.Common;
using Brabefen.RestorePoint.Common.ContentDB;

namespace Brabefen.Management.Core.SPContentDB.Datasource
{
	/// <summary>
	/// Gives the folders of a list or folder.
	/// </summary>
	public class ListFolderContentDataSource : IContentNodeDataSource
	{
		private readonly ServiceDataSource dataSource;

		public ListFolderContentDataSource(ServiceDataSource dataSource)
		{
			this.dataSource = dataSource;
		}

		public IEnumerable<ContentNode> GetChildren(SpContentNode node)
		{
			// Select is lazy, so the lookup runs again each time the result is enumerated.
			return dataSource.GetChildren(node).Select(n => new CdbSPFolder(n, dataSource));
		}
	}
}
