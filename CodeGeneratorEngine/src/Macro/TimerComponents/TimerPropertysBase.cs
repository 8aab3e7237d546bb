/*
 * A case-insensitive key/value store that timer settings classes build on: string entries go
 * through Add and GetProperty, and typed entries through SetData and GetData.
 * TimerElementPropertys keeps an element's owner, manager, register range and calculator and
 * provider objects under fixed keys in that store. ElementProvider is the exception: it lives in a
 * field and backs MasterElement and PeriodElement. TimerElementManagerPropertys adds nothing to
 * the base.
 */
using System;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// 定时器各类配置文件的基类
    /// </summary>
    public class TimerPropertysBase
    {
        /// <summary>
        /// Keys compare with OrdinalIgnoreCase, so "Key" and "key" name the same entry.
        /// </summary>
        Dictionary<string, object> dataDictionary = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        ///如果包含指定的键值返回true,反之返回false
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool ContainsKey(string key)
        {
            return dataDictionary.ContainsKey(key);
        }
        /// <summary>
        /// 添加静态数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void Add(string key, string value)
        {
            // Add and GetProperty trim the key, while ContainsKey, GetData and SetData use it as
            // given, so SetData(" A ", v) stores an entry that GetProperty("A") cannot reach. A
            // null key throws here.
            key = key.Trim();
            // An existing key is overwritten, including one that held a non-string value set
            // through SetData.
            if (dataDictionary.ContainsKey(key))
            {
                dataDictionary[key] = value;
            }
            else
            {
                dataDictionary.Add(key, value);
            }
        }

        /// <summary>
        /// 根据指定的键获取键对应的值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetProperty(string key)
        {
            return GetProperty(key, string.Empty);
        }

        /// <summary>
        /// 根据指定的键和默认值获取键对应的值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultvalue">默认值</param>
        /// <returns></returns>
        public string GetProperty(string key, string defaultvalue)
        {
            key = key.Trim();
            // Only string values are returned; a missing key, a stored null or a value of another
            // type yields the default.
            if (dataDictionary.ContainsKey(key) && dataDictionary[key] is string)
            {
                return dataDictionary[key] as string;
            }

            return defaultvalue;
        }

        #region
        /// <summary>
        /// 根据指定的键获取键对应的值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public T GetData<T>(string key)
        {
            T value = default(T);
            value = GetData<T>(key, value);
            return value;
        }
        /// <summary>
        /// 根据指定的键和默认值获取键对应的值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public T GetData<T>(string key, T defaultValue)
        {
            // A missing key returns the caller's default, but a key holding a value of another
            // type, or null, returns default(T) instead. Example: after Add("MaxRegisterValue",
            // "5") the entry holds a string, so MaxRegisterValue reads 0, neither 5 nor 65535.
            if (!dataDictionary.ContainsKey(key))
                return defaultValue;
            object value = dataDictionary[key];
            if (value is T)
                return (T)value;
            return default(T);
        }
        /// <summary>
        /// 添加静态数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetData<T>(string key, T value)
        {
            // Inserts or overwrites; the key is stored as given, without trimming.
            if (!dataDictionary.ContainsKey(key))
            {
                dataDictionary.Add(key, value);
            }
            else
            {
                dataDictionary[key] = value;
            }

        }
        #endregion
    }

    public class TimerElementPropertys:TimerPropertysBase
    {
        /// <summary>
        /// Kept in a field rather than the store, so GetData cannot see it and SetData on any key
        /// leaves it alone.
        /// </summary>
        private ITimerElementProvider elementprovider=null;

        public TimerElement Onwer
        {
            // The owner is stored under the key "TimerElement".
            get { return GetData<TimerElement>("TimerElement", null); }
            set { SetData<TimerElement>("TimerElement", value); }
        }

        public TimerElementManager TimerElementManager
        {
            get { return GetData<TimerElementManager>("TimerElementManager", null); }
            set { SetData<TimerElementManager>("TimerElementManager", value); }
        }

        public long MinRegisterValue
        {
            get { return GetData<long>("MinRegisterValue", 0); }
            set
            {
                // Negative values are ignored, keeping the previous value or the default of 0.
                if(value>=0)
                    SetData<long>("MinRegisterValue", value);
            }
        }
        public long MaxRegisterValue
        {
            // Reads 65535 until a non-negative value is set; the setter drops negative values.
            get { return GetData<long>("MaxRegisterValue", 65535); }
            set
            {
                if(value>=0)
                    SetData<long>("MaxRegisterValue", value);
            }
        }
        public IUnitTypeProvider UnitTypeProvider
        {
            // Interface-typed entries are stored with their interface names as keys.
            get { return GetData<IUnitTypeProvider>("IUnitTypeProvider", null); }
            set { SetData<IUnitTypeProvider>("IUnitTypeProvider", value); }
        }
        public IInputProvider InputProvider
        {
            get { return GetData<IInputProvider>("IInputProvider", null); }
            set { SetData<IInputProvider>("IInputProvider", value); }
        }
        /// <summary>
        /// 主元素
        /// </summary>
        public TimerElement MasterElement
        {
            get
            {
                // Null when either ElementProvider or Onwer is missing.
                if (ElementProvider != null && Onwer != null)
                {
                   return ElementProvider.GetMasterElement(Onwer);
                }
                return null;
            }
        }
        /// <summary>
        /// 最顶层元素
        /// </summary>
        public TimerElement PeriodElement
        {
            get
            {
                // Needs only the element provider; the owner is not consulted.
                if (ElementProvider != null)
                {
                    return ElementProvider.GetTopElement();
                }
                return null;
            }
        }
        /// <summary>
        /// 元素提供器
        /// </summary>
        public ITimerElementProvider ElementProvider
        {
            get { return elementprovider; }
            set
            {
                elementprovider = value;
            }
        }
        public IInputRangeCalculator InputRangeCalculator
        {
            get { return GetData<IInputRangeCalculator>("IInputRangeCalculator", null); }
            set { SetData<IInputRangeCalculator>("IInputRangeCalculator", value); }
        }
        public IRegiterValueCalculator RegiterValueCalculator
        {
            get { return GetData<IRegiterValueCalculator>("IRegiterValueCalculator", null); }
            set { SetData<IRegiterValueCalculator>("IRegiterValueCalculator", value); }
        }
        public IActualValueCalculator ActualValueCalculator
        {
            get { return GetData<IActualValueCalculator>("IActualValueCalculator", null); }
            set { SetData<IActualValueCalculator>("IActualValueCalculator", value); }
        }
    }

    /// <summary>
    /// Adds no members of its own; TimerElementManager holds one of these as its settings object.
    /// </summary>
    public class TimerElementManagerPropertys:TimerPropertysBase
    {


    }
}
