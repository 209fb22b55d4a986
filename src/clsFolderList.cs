/*
 * Pairs a storage folder with its tree node, plus two lists: the full messages and the header rows
 * made from them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Aspose.Email.Mapi;
using Aspose.Email.Storage.Pst;

namespace ZenvaLia
{
    public class clsFolderList
    {
        public FolderInfo folderInfo;
        public TreeNode TreeNode;
        public List<MapiMessage> MessageList;
        public List<ExMailHeaderClass> MessageHeaderList;
    }
}
