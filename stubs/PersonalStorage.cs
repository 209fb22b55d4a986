// Stand-in for the PST/OST storage library (Aspose.Email, a paid package not used here; no
// served package reads .pst/.ost files). It reads a plain XML file in place of the binary
// format: <storage> holds <folder name class> elements, each holding <message subject
// senderName senderEmail deliveryTime messageClass> elements (with <attachment name>) and
// subfolders. A folder's EntryId is its path of positions, "/0/1", within the file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Aspose.Email.Mapi;

namespace Aspose.Email.Storage.Pst
{
    public class PersonalStorage : IDisposable
    {
        private readonly XElement root;

        private PersonalStorage(XElement root)
        {
            this.root = root;
        }

        public static PersonalStorage FromFile(string path)
        {
            return new PersonalStorage(XDocument.Load(path).Root);
        }

        public FolderInfo RootFolder
        {
            get { return new FolderInfo(root, ""); }
        }

        public FolderInfo GetFolderById(string entryId)
        {
            FolderInfo folder = RootFolder;
            foreach (string position in entryId.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                folder = folder.GetSubFolders().ElementAtOrDefault(int.Parse(position));
                if (folder == null)
                {
                    return null;
                }
            }
            return folder;
        }

        public MapiMessage ExtractMessage(MessageInfo messageInfo)
        {
            return new MapiMessage(messageInfo.Element);
        }

        public void Dispose()
        {
            // FromFile reads the whole file: nothing stays open.
        }
    }

    public class FolderInfo
    {
        private readonly XElement element;

        internal FolderInfo(XElement element, string entryId)
        {
            this.element = element;
            EntryId = entryId;
        }

        public string EntryId { get; private set; }

        public string DisplayName
        {
            get { return (string)element.Attribute("name"); }
        }

        public string ContainerClass
        {
            get { return (string)element.Attribute("class"); }
        }

        public List<FolderInfo> GetSubFolders()
        {
            return element.Elements("folder").Select((folder, position) => new FolderInfo(folder, EntryId + "/" + position)).ToList();
        }

        public MessageInfoCollection GetContents()
        {
            MessageInfoCollection contents = new MessageInfoCollection();
            contents.AddRange(element.Elements("message").Select(message => new MessageInfo(message)));
            return contents;
        }

        public string RetrieveFullPath()
        {
            return string.Join("\\", element.AncestorsAndSelf("folder").Reverse().Select(folder => (string)folder.Attribute("name")));
        }
    }

    public class MessageInfoCollection : List<MessageInfo>
    {
    }

    public class MessageInfo
    {
        internal MessageInfo(XElement element)
        {
            Element = element;
        }

        internal XElement Element { get; private set; }
    }
}

namespace Aspose.Email.Mapi
{
    public class MapiMessage
    {
        internal MapiMessage(XElement message)
        {
            Subject = (string)message.Attribute("subject");
            SenderName = (string)message.Attribute("senderName");
            SenderEmailAddress = (string)message.Attribute("senderEmail");
            DeliveryTime = (DateTime?)message.Attribute("deliveryTime") ?? DateTime.MinValue;
            MessageClass = (string)message.Attribute("messageClass");
            Attachments = message.Elements("attachment").Select(attachment => (string)attachment.Attribute("name")).ToList();
        }

        public string Subject { get; private set; }
        public string SenderName { get; private set; }
        public string SenderEmailAddress { get; private set; }
        public DateTime DeliveryTime { get; private set; }
        public string MessageClass { get; private set; }
        /// <summary>
        /// In this stub each attachment is only the name string from its attachment element, unlike
        /// Aspose.Email, whose MapiMessage.Attachments is a collection of MapiAttachment objects.
        /// </summary>
        public List<string> Attachments { get; private set; }
    }
}
