/*
 * The small classes are XML-RPC structs: WriteValue and ReadValue match struct members to public
 * field names, case-sensitively. Each public method names a remote method and the result type it
 * expects, and passes its arguments to Call. Call writes a methodCall and posts it synchronously,
 * blocking until the answer or the timeout. It loads the XML answer, throws on a fault or a
 * missing param, and converts the value to that result type.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;

namespace SolveTix.Publish
{
    /// <summary>What a server allows a user: quota, file size and file types.</summary>
    public class ServerCapability
    {
        public bool flError;
        public string message;
        public int maxBytesPerUser;
        public int maxFileSize;
        public int ctBytesInUse;
        public string[] legalFileExtensions;
    }

    public class UserBlog
    {
        public string blogid;
        public string blogName;
        public string url;
    }

    /// <summary>A file to upload, whole or in chunks ("create", "append" with guid, "complete").</summary>
    public class MediaObject
    {
        public string name;
        public string type;
        public byte[] bits;
        public string action;
        public string guid;
    }

    public class MediaObjectUrl
    {
        public string guid;
        public string postid;
        public string url;
    }

    public class Post
    {
        public string title;
        public string description;
        /// <summary>
        /// If left at DateTime.MinValue, WriteValue leaves this member out of the struct.
        /// </summary>
        public DateTime dateCreated;
        public string postid;
        public string link;
    }

    /// <summary>
    /// A metaWeblog API client: each call is an XML-RPC methodCall posted to Url. A fault or an
    /// HTTP error throws.
    /// </summary>
    public class MetaWeblogAPIClient
    {
        public MetaWeblogAPIClient()
        {
            // 100000 ms is 100 seconds; Call uses it for both the connection timeout and the
            // read/write timeout.
            Timeout = 100000;
        }

        /// <summary>
        /// The endpoint each call posts to; it must be set before a call.
        /// </summary>
        public string Url { get; set; }

        /// <summary>Milliseconds a call may take.</summary>
        public int Timeout { get; set; }

        /// <summary>The user's quota and limits (metaWeblog.getServerCapabilities).</summary>
        public ServerCapability getServerCapabilities(string username, string password)
        {
            return (ServerCapability)Call("metaWeblog.getServerCapabilities", typeof(ServerCapability), username, password);
        }

        public UserBlog[] getUsersBlogs(string appKey, string username, string password)
        {
            // The answer is an array of structs, read into UserBlog[] because ReadValue takes the
            // element type from the requested array type.
            return (UserBlog[])Call("blogger.getUsersBlogs", typeof(UserBlog[]), appKey, username, password);
        }

        public MediaObjectUrl newMediaObject(string blogid, string username, string password, MediaObject mediaObject)
        {
            return (MediaObjectUrl)Call("metaWeblog.newMediaObject", typeof(MediaObjectUrl), blogid, username, password, mediaObject);
        }

        public string newPost(string blogid, string username, string password, Post content, bool publish)
        {
            // The returned post id is read as a string; publish is sent as an XML-RPC boolean.
            return (string)Call("metaWeblog.newPost", typeof(string), blogid, username, password, content, publish);
        }

        private object Call(string method, Type result, params object[] args)
        {
            StringBuilder request = new StringBuilder();
            // An XmlWriter over a StringBuilder declares encoding="utf-16" whatever the settings
            // say. The Replace below fixes the declaration so it matches the UTF-8 bytes actually
            // sent.
            using (XmlWriter w = XmlWriter.Create(request, new XmlWriterSettings { Encoding = Encoding.UTF8 }))
            {
                w.WriteStartElement("methodCall");
                w.WriteElementString("methodName", method);
                w.WriteStartElement("params");
                // Each argument becomes one param, in order.
                foreach (object arg in args)
                {
                    w.WriteStartElement("param");
                    WriteValue(w, arg);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
            }
            byte[] body = Encoding.UTF8.GetBytes(request.ToString().Replace("encoding=\"utf-16\"", "encoding=\"utf-8\""));

            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(Url);
            http.Method = "POST";
            http.ContentType = "text/xml";
            http.Timeout = Timeout;
            http.ReadWriteTimeout = Timeout;
            // ContentLength must be set before the request stream is opened and written.
            http.ContentLength = body.Length;
            using (Stream s = http.GetRequestStream())
                s.Write(body, 0, body.Length);

            XmlDocument response = new XmlDocument();
            // GetResponse throws a WebException for an HTTP error status, so those never reach the
            // parsing below.
            using (HttpWebResponse reply = (HttpWebResponse)http.GetResponse())
            using (Stream s = reply.GetResponseStream())
                response.Load(s);

            // A fault's struct is read untyped into a Hashtable. The exception message is its
            // faultString followed by its faultCode in parentheses.
            XmlNode fault = response.SelectSingleNode("/methodResponse/fault/value");
            if (fault != null)
            {
                Hashtable f = (Hashtable)ReadValue(fault, typeof(Hashtable));
                throw new Exception(Convert.ToString(f["faultString"]) + " (" + Convert.ToString(f["faultCode"]) + ")");
            }
            // Only the first param of the response is read.
            XmlNode value = response.SelectSingleNode("/methodResponse/params/param/value");
            if (value == null)
                throw new Exception("The server sent no answer to " + method);
            return ReadValue(value, result);
        }

        private static void WriteValue(XmlWriter w, object value)
        {
            w.WriteStartElement("value");
            // Order matters: byte[] is tested before Array, so byte arrays go as base64 rather
            // than as arrays of ints. DateTime is written with no time zone, in the format
            // ReadValue parses. Any other type falls to the struct branch.
            if (value is string)
                w.WriteElementString("string", (string)value);
            else if (value is bool)
                w.WriteElementString("boolean", (bool)value ? "1" : "0");
            else if (value is int)
                w.WriteElementString("int", ((int)value).ToString(CultureInfo.InvariantCulture));
            else if (value is double)
                w.WriteElementString("double", ((double)value).ToString(CultureInfo.InvariantCulture));
            else if (value is DateTime)
                w.WriteElementString("dateTime.iso8601", ((DateTime)value).ToString("yyyyMMdd'T'HH':'mm':'ss", CultureInfo.InvariantCulture));
            else if (value is byte[])
                w.WriteElementString("base64", Convert.ToBase64String((byte[])value));
            else if (value is Array)
            {
                w.WriteStartElement("array");
                w.WriteStartElement("data");
                foreach (object item in (Array)value)
                    WriteValue(w, item);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            else
            {
                // A struct by member name; members left unset are left out.
                w.WriteStartElement("struct");
                // Only public instance fields become members; properties are not sent.
                foreach (FieldInfo field in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    object member = field.GetValue(value);
                    // Null fields and MinValue dates are left out rather than sent empty.
                    if (member == null || (member is DateTime && (DateTime)member == DateTime.MinValue))
                        continue;
                    w.WriteStartElement("member");
                    w.WriteElementString("name", field.Name);
                    WriteValue(w, member);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        /// <summary>
        /// Turns one value element into an object, guided by the requested type. A value with no
        /// typed child element is read as its text, so &lt;value&gt;abc&lt;/value&gt; gives "abc".
        /// </summary>
        private static object ReadValue(XmlNode value, Type type)
        {
            XmlNode node = value.FirstChild;
            // Skips nodes such as comments to find the first element or text child.
            while (node != null && node.NodeType != XmlNodeType.Element && node.NodeType != XmlNodeType.Text)
                node = node.NextSibling;
            if (node == null || node.NodeType == XmlNodeType.Text)
                return value.InnerText;
            switch (node.Name)
            {
                case "string":
                    return node.InnerText;
                case "i4":
                case "int":
                    return int.Parse(node.InnerText, CultureInfo.InvariantCulture);
                case "boolean":
                    // Only "1" reads as true; anything else is false.
                    return node.InnerText.Trim() == "1";
                case "double":
                    return double.Parse(node.InnerText, CultureInfo.InvariantCulture);
                case "dateTime.iso8601":
                    // Only the exact form yyyyMMddTHH:mm:ss is accepted; a time-zone suffix makes
                    // ParseExact throw.
                    return DateTime.ParseExact(node.InnerText.Trim(), "yyyyMMdd'T'HH':'mm':'ss", CultureInfo.InvariantCulture);
                case "base64":
                    return Convert.FromBase64String(node.InnerText);
                case "array":
                    XmlNodeList items = node.SelectNodes("data/value");
                    // With no array type requested, the elements are read untyped into an
                    // object[].
                    Type element = type != null && type.IsArray ? type.GetElementType() : typeof(object);
                    Array array = Array.CreateInstance(element, items.Count);
                    for (int i = 0; i < items.Count; i++)
                        array.SetValue(ReadValue(items[i], element), i);
                    return array;
                case "struct":
                    // With no concrete type, a struct becomes a Hashtable of members read untyped;
                    // this is how the fault struct is read.
                    if (type == null || type == typeof(object) || type == typeof(Hashtable))
                    {
                        Hashtable table = new Hashtable();
                        // If a member name repeats, the later member overwrites the earlier one.
                        foreach (XmlNode member in node.SelectNodes("member"))
                            table[member.SelectSingleNode("name").InnerText] = ReadValue(member.SelectSingleNode("value"), typeof(object));
                        return table;
                    }
                    object result = Activator.CreateInstance(type);
                    foreach (XmlNode member in node.SelectNodes("member"))
                    {
                        // Members with no matching public field are ignored; fields with no member
                        // keep their defaults.
                        FieldInfo field = type.GetField(member.SelectSingleNode("name").InnerText, BindingFlags.Public | BindingFlags.Instance);
                        // ConvertTo bridges mismatches, for example an int 42 sent for a string
                        // field becomes "42".
                        if (field != null)
                            field.SetValue(result, ConvertTo(ReadValue(member.SelectSingleNode("value"), field.FieldType), field.FieldType));
                    }
                    return result;
                default:
                    return node.InnerText;
            }
        }

        /// <summary>
        /// Null and values already of the target type pass unchanged. Strings are formatted
        /// invariantly; anything else goes through ChangeType, which throws when no conversion
        /// exists, for example a Hashtable into an int.
        /// </summary>
        private static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
                return value;
            if (type == typeof(string))
                return System.Convert.ToString(value, CultureInfo.InvariantCulture);
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
