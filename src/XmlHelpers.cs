using System.Xml;
using System.Collections;
using System.Collections.Generic;

public class XmlHelpers {
    /// <summary>
    /// The selector argument is never used; only direct "variable" children of the root element are
    /// read. Each node becomes one Hashtable of attribute name to string value, so a node with no
    /// attributes yields an empty table and list order follows document order.
    /// </summary>
    public static List<Hashtable> GetNodesAsHashtables(XmlDocument xmlDoc, string selector) {
        // Get the root element of the document
        XmlNode xmlRoot = xmlDoc.DocumentElement;

        // Get all "variable" nodes below the root element
        XmlNodeList xmlNodeList = xmlRoot.SelectNodes("variable");

        // Create a list to store the hash tables representing the elements
        List<Hashtable> hashTableList = new List<Hashtable>();

        // Iterate over the selected nodes
        foreach (XmlNode xmlNode in xmlNodeList) {
            // Create a hash table to store the attributes of the element
            Hashtable hashTable = new Hashtable();

            // Iterate over the attributes of the element
            foreach (XmlAttribute xmlAttribute in xmlNode.Attributes) {
                // Add the attribute to the hash table
                hashTable[xmlAttribute.Name] = xmlAttribute.Value;
            }

            // Add the hash table to the list
            hashTableList.Add(hashTable);
        }

        // Return the list of hash tables
        return hashTableList;
    }
}
