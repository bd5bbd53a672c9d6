/*
 * Shows any JSON token as a tree in a Windows Forms TreeView. DisplayTreeView replaces the view's
 * contents with one root node named by the caller, then AddNode walks the token recursively. Each
 * object property becomes a node named after the property, each array item becomes a node named by
 * its index, and each plain value becomes a leaf showing its text. Every node's Tag keeps the
 * token or property it came from.
 */
using System.Net.Http;
using Newtonsoft.Json;
using DORRABEX.Database.Helpers;
using System.Net.Http.Headers;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Timers;
using DORRABEX.Database.Helpers.Forms;
using DORRABEX.Database.Data;
using System.Net.Mime;
using QuabeLix.Models;

namespace DORRABEX.Database.Data
{
    public static class Helpers
    {
        /// <summary>
        /// A property node holds its value beneath it, so {"a":[5]} gives the root, then "a", then
        /// "0", then the leaf "5".
        /// </summary>
        private static void AddNode(JToken token, TreeNode inTreeNode)
        {
            if (token == null)
                return;
            if (token is JValue)
            {
                var childNode = inTreeNode.Nodes[inTreeNode.Nodes.Add(new TreeNode(token.ToString()))];
                childNode.Tag = token;
            }
            else if (token is JObject)
            {
                var obj = (JObject)token;
                foreach (var property in obj.Properties())
                {
                    var childNode = inTreeNode.Nodes[inTreeNode.Nodes.Add(new TreeNode(property.Name))];
                    childNode.Tag = property;
                    AddNode(property.Value, childNode);
                }
            }
            else if (token is JArray)
            {
                var array = (JArray)token;
                for (int i = 0; i < array.Count; i++)
                {
                    var childNode = inTreeNode.Nodes[inTreeNode.Nodes.Add(new TreeNode(i.ToString()))];
                    childNode.Tag = array[i];
                    AddNode(array[i], childNode);
                }
            }
        }

        public static void DisplayTreeView(JToken root, string rootName, TreeView tv)
        {
            tv.BeginUpdate();
            try
            {
                tv.Nodes.Clear();
                var tNode = tv.Nodes[tv.Nodes.Add(new TreeNode(rootName))];
                tNode.Tag = root;
                AddNode(root, tNode);
            }
            finally
            {
                // EndUpdate sits in finally so the control resumes drawing even if building the
                // tree throws.
                tv.EndUpdate();
                tv.Nodes[0].Expand();
                tv.Nodes[0].EnsureVisible();
            }
        }
    }
}
