/*
 * Case-insensitive string-keyed bag whose values are either child SerializableData bags or leaf
 * values. Saving writes leaves as DataElement elements with key and value attributes, converting
 * non-strings to invariant strings through their TypeConverter, and children as SerializableData
 * elements with a name attribute. Loading brings leaves back as strings; GetData<T> converts them
 * on first typed read and caches the typed value. SetData and RemoveData raise DataChanged;
 * ClearData and loading do not.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.ComponentModel;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class SerializableData
    {
        /// <summary>
        /// OrdinalIgnoreCase, so "Inuse" and "INUSE" name the same entry.
        /// </summary>
        private Dictionary<string, object> dataDictionary;

        /// <summary>
        /// Only checked by a parent bag while writing; the root passed to Save is written whatever
        /// its flag.
        /// </summary>
        private bool serializable;

        /// <summary>
        /// Element name for leaf values; the reader treats any element not named SerializableData
        /// as a leaf.
        /// </summary>
        private const string element = "DataElement";

        public SerializableData()
            : this(true)
        {

        }

        public SerializableData(bool serializable)
        {
            this.serializable = serializable;
            dataDictionary = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        }

        /// <summary>
        /// Raises DataChanged on every call, even when the value did not change.
        /// </summary>
        public void SetData<T>(string key, T value)
        {
            T oldValue; ;
            // A new key reports default(T) as old value, e.g. 0 for int or null for a reference
            // type.
            oldValue = default(T);
            if (!dataDictionary.ContainsKey(key))
            {
                dataDictionary.Add(key, value);
            }
            else
            {
                // The old value is read through GetData<T>, so a stored "5" is reported as 5 for
                // SetData<int>(key, 7), while an unconvertible "abc" falls back to the passed
                // value and reports 7 as old value.
                oldValue = this.GetData<T>(key, value);
                this.dataDictionary[key] = value;
            }
            this.OnDataChanged(new DataChangedEventArgs(this, key, value, oldValue));
        }

        public T GetData<T>(string key, T defaultValue)
        {
            // Unlike the one-argument overload, a missing key stores the default, so a later Save
            // writes it out.
            if (!dataDictionary.ContainsKey(key))
            {
                dataDictionary.Add(key, defaultValue);
                return defaultValue;
            }

            T value = defaultValue;
            object originalData = this.dataDictionary[key];

            // Loaded leaves are strings; e.g. stored "42" read as int is converted by the int
            // TypeConverter to 42 and cached, so later reads skip conversion. An empty string or a
            // failed conversion returns the default and leaves the string stored.
            if (originalData is string && typeof(T) != typeof(string))
            {
                string originalValue = originalData as string;

                if (!string.IsNullOrEmpty(originalValue))
                {
                    try
                    {
                        value = (T)System.ComponentModel.TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(originalValue);
                        dataDictionary[key] = value;
                    }
                    catch (System.Exception)
                    {
                        value = defaultValue;
                    }
                }
                else
                {
                    value = defaultValue;
                }
                return value;
            }

            // The converter is the one for string, applied to the stored object; when used, its
            // result replaces the stored value, so the entry is a string afterwards.
            if (!(originalData is string) && typeof(T) == typeof(string))
            {
                TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(T));
                if (converter.CanConvertTo(typeof(string)))
                {
                    originalData = converter.ConvertToInvariantString(originalData);
                    dataDictionary[key] = originalData;
                }
                else
                {
                    originalData = originalData.ToString();
                }

                value = (T)originalData;
                return value;
            }

            // Values already of type T come back unchanged.
            if (originalData is T)
            {
                return (T)originalData;
            }

            // A stored value of another type yields default(T), not the given default; e.g. int 3
            // read with GetData<bool>(key, true) returns false.
            return default(T);

        }

        public T GetData<T>(string key)
        {
            T defaultValue = default(T);
            // A missing key returns default(T) without storing anything.
            if (!dataDictionary.ContainsKey(key))
            {
                return defaultValue;
            }
            defaultValue = this.GetData<T>(key, defaultValue);
            return defaultValue;

        }

        public bool ContainsData(string key)
        {
            return this.dataDictionary.ContainsKey(key);
        }

        public void RemoveData(string key)
        {
            if (dataDictionary.ContainsKey(key))
            {
                object oldValue = dataDictionary[key];
                dataDictionary.Remove(key);
                // Reports the removed value as old value and null as new value.
                this.OnDataChanged(new DataChangedEventArgs(this, key, null, oldValue));
            }
        }

        public void ClearData()
        {
            // Raises no DataChanged.
            dataDictionary.Clear();
        }

        #region Guid Version

        public void SetData<T>(Guid key, T value)
        {
            // All Guid overloads key by key.ToString(), so Guid and string calls with that text
            // reach the same entry.
            this.SetData<T>(key.ToString(), value);
        }

        public T GetData<T>(Guid key, T defaultValue)
        {
            return this.GetData<T>(key.ToString(), defaultValue);
        }

        public T GetData<T>(Guid key)
        {
            T defaultValue = default(T);
            if (!this.dataDictionary.ContainsKey(key.ToString()))
            {
                return defaultValue;
            }
            defaultValue = this.GetData<T>(key, defaultValue);
            return defaultValue;
        }

        public bool ContainsData(Guid key)
        {
            return this.dataDictionary.ContainsKey(key.ToString());
        }

        public void RemoveData(Guid key)
        {
            string skey = key.ToString();
            if (dataDictionary.ContainsKey(skey))
            {
                object oldValue = dataDictionary[skey];
                dataDictionary.Remove(skey);
                this.OnDataChanged(new DataChangedEventArgs(this, skey, null, oldValue));
            }
        }
        #endregion

        /// <summary>
        /// Flattened copy: child bags are left out entirely, strings and nulls are copied as they
        /// are, and every other value becomes its invariant string, so the clone reads like freshly
        /// loaded data and GetData&lt;T&gt; converts again.
        /// </summary>
        public SerializableData CloneData()
        {
            SerializableData newData = new SerializableData();
            foreach (KeyValuePair<string, object> pair in this.dataDictionary)
            {
                if (!(pair.Value is SerializableData))
                {
                    if (pair.Value is string || pair.Value == null)
                    {
                        newData.SetData<object>(pair.Key, pair.Value);
                    }
                    else
                    {
                        // Null values are copied as they are above.
                        TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(pair.Value.GetType());
                        newData.SetData<string>(pair.Key, converter.ConvertToInvariantString(pair.Value));
                    }
                }
            }
            return newData;
        }

        public IEnumerable<string> Keys
        {
            get
            {
                // The dictionary's live key collection, not a copy.
                return this.dataDictionary.Keys;
            }
        }

        public bool Serializable
        {
            get
            {
                return this.serializable;
            }
            set
            {
                this.serializable = value;
            }
        }

        private void OnDataChanged(DataChangedEventArgs args)
        {
            if (this.DataChanged != null)
            {
                this.DataChanged(this, args);
            }
        }

        public event System.EventHandler<DataChangedEventArgs> DataChanged;

        #region static methods

        /// <summary>
        /// A missing file gives an empty bag; otherwise the contents of the first SerializableData
        /// element are read and the method returns at once.
        /// </summary>
        public static SerializableData Load(string file)
        {
            SerializableData data = new SerializableData();
            if (File.Exists(file))
            {
                using (XmlTextReader xmlReader = new XmlTextReader(file))
                {
                    // Null resolver, so no external DTDs or entities are fetched while reading.
                    xmlReader.XmlResolver = null;
                    while (xmlReader.Read())
                    {
                        if (xmlReader.IsStartElement() && xmlReader.LocalName == "SerializableData")
                        {
                            data.ReadSerializableData(xmlReader, "SerializableData");
                            return data;
                        }
                    }
                }
            }
            return data;
        }

        public static SerializableData Load(TextReader reader)
        {
            SerializableData data = new SerializableData();
            using (XmlTextReader xmlReader = new XmlTextReader(reader))
            {
                xmlReader.XmlResolver = null;
                while (xmlReader.Read())
                {
                    // Unlike the file overload, reading goes on to the end, so several top-level
                    // SerializableData elements merge into one bag, later keys overwriting earlier
                    // ones.
                    if (xmlReader.IsStartElement() && xmlReader.LocalName == "SerializableData")
                    {
                        data.ReadSerializableData(xmlReader, "SerializableData");
                    }
                }
            }
            return data;
        }

        public static SerializableData Load(StreamReader reader)
        {
            SerializableData data = new SerializableData();
            using (XmlTextReader xmlReader = new XmlTextReader(reader))
            {
                xmlReader.XmlResolver = null;
                while (xmlReader.Read())
                {
                    if (xmlReader.IsStartElement() && xmlReader.LocalName == "SerializableData")
                    {
                        data.ReadSerializableData(xmlReader, "SerializableData");
                    }
                }
            }
            return data;
        }

        public void Save(string file)
        {
            // Path.GetDirectoryName returns an empty string for a bare file name, and
            // then no directory is created.
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(file)) && !Directory.Exists(Path.GetDirectoryName(file)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
            }
            // XmlTextWriter given a path creates or overwrites the file, writing UTF-8.
            using (XmlTextWriter xmlWriter = new XmlTextWriter(file, System.Text.Encoding.UTF8))
            {
                xmlWriter.Formatting = Formatting.Indented;
                xmlWriter.WriteStartElement("SerializableData");
                WriteSerializableData(xmlWriter);
                xmlWriter.WriteFullEndElement();
            }
        }

        public void Save(TextWriter writer)
        {
            using (XmlTextWriter xmlWriter = new XmlTextWriter(writer))
            {
                xmlWriter.Formatting = Formatting.Indented;
                xmlWriter.WriteStartElement("SerializableData");
                WriteSerializableData(xmlWriter);
                xmlWriter.WriteFullEndElement();
                // Disposing the XmlTextWriter closes the given writer as well, so the caller
                // cannot write to it afterwards.
                xmlWriter.Flush();
            }
        }

        public void Save(StreamWriter writer)
        {
            using (XmlTextWriter xmlWriter = new XmlTextWriter(writer))
            {
                xmlWriter.Formatting = Formatting.Indented;
                xmlWriter.WriteStartElement("SerializableData");
                WriteSerializableData(xmlWriter);
                xmlWriter.WriteFullEndElement();
                xmlWriter.Flush();
            }
        }

        /// <summary>
        /// Reads until an end element with the given name; the name check also ends the read at a
        /// nested bag's end tag, which is why each child needs its own recursive call to consume
        /// it.
        /// </summary>
        private void ReadSerializableData(XmlTextReader xmlReader, string endElement)
        {
            while (xmlReader.Read())
            {
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        string name = xmlReader.LocalName;
                        switch (name)
                        {
                            case "SerializableData":

                                // Attribute 0 is the "name" attribute that WriteSerializableData
                                // puts on child elements.
                                string key = xmlReader.GetAttribute(0);
                                SerializableData subData = new SerializableData();
                                // The writer always emits full end tags, so each child bag ends at
                                // its own end tag instead of running into the parent's contents.
                                subData.ReadSerializableData(xmlReader, "SerializableData");
                                this.dataDictionary[key] = subData;
                                break;
                            default:
                                // Attribute 0 is taken as key and attribute 1 as value, matching
                                // the key then value order written by WriteValue; the value stays
                                // a string until a typed GetData reads it.
                                this.dataDictionary[xmlReader.GetAttribute(0)] = xmlReader.GetAttribute(1);
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (xmlReader.LocalName == endElement)
                        {
                            return;
                        }
                        break;
                }
            }
        }

        private void WriteSerializableData(XmlTextWriter xmlWriter)
        {
            foreach (KeyValuePair<string, object> pair in this.dataDictionary)
            {
                object value = pair.Value;
                if (value is SerializableData)
                {
                    SerializableData data = (SerializableData)value;
                    // A child marked not serializable is skipped together with its whole subtree.
                    if (data.Serializable == false) continue;
                    xmlWriter.WriteStartElement("SerializableData");
                    xmlWriter.WriteAttributeString("name", pair.Key);
                    data.WriteSerializableData(xmlWriter);
                    xmlWriter.WriteFullEndElement();
                }
                else
                {
                    xmlWriter.WriteStartElement(element);
                    WriteValue(xmlWriter, pair);
                    xmlWriter.WriteFullEndElement();
                }
            }
        }

        /// <summary>
        /// A null value is written as an empty string, so after reload null and "" cannot be told
        /// apart and typed reads of it return the default.
        /// </summary>
        private void WriteValue(XmlTextWriter xmlWriter, KeyValuePair<string, object> pair)
        {

            xmlWriter.WriteAttributeString("key", pair.Key);
            object value = pair.Value;
            if (value != null)
            {
                if (value is string)
                {
                    xmlWriter.WriteAttributeString("value", (string)value);
                    return;
                }

                // e.g. bool true is written as "True", which GetData<bool> later converts back
                // through the bool converter.
                TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(value.GetType());
                xmlWriter.WriteAttributeString("value", converter.ConvertToInvariantString(value));
                return;
            }
            xmlWriter.WriteAttributeString("value", string.Empty);
        }
        #endregion


    }
    /// <summary>
    /// Describes one change: Value is null for a removal, and OldValue is default(T) for a key that
    /// was just added.
    /// </summary>
    public class DataChangedEventArgs : EventArgs
    {
        private SerializableData data;
        private string key;
        private object oldValue;
        private object value;
        public DataChangedEventArgs(SerializableData data, string key, object value, object oldValue)
        {
            this.data = data;
            this.key = key;
            this.value = value;
            this.oldValue = oldValue;
        }
        public SerializableData Data
        {
            get
            {
                return this.data;
            }
        }
        public string Key
        {
            get
            {
                return this.key;
            }
        }
        public object OldValue
        {
            get
            {
                return this.oldValue;
            }
        }
        public object Value
        {
            get
            {
                return this.value;
            }
        }
    }
}
