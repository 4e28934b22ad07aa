/*
 * Describes one step of a function flow and runs it. FuncUnitBase holds the step's identity, its
 * start and end values, its place on the canvas, and the assembly and class that implement it.
 * DoRun loads that assembly from the FunctionUnit folder beside the application and creates the
 * named class. It then hands that instance this unit's start, end and input parameters, calls its
 * Run, and takes back its output parameters. FuncUnitResult carries what Run returns, and
 * FuncUnitParameter is one named, typed value passed in or out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace Core.Dev.ComponentLibrary.Event
{
    [Serializable]
    public class FuncUnitBase : IFunctionUnit
    {
        private string _ID;
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _caption;
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private int _start;
        public int Start
        {
            get { return _start; }
            set { _start = value; }
        }

        /// <summary>
        /// A list of ints; the constructor puts one value, 100, into it, so a new unit's End is
        /// never empty.
        /// </summary>
        private List<int> _end = new List<int>();
        public List<int> End
        {
            get { return _end; }
            set { _end = value; }
        }

        private string _assemblyName;
        public string AssemblyName
        {
            get { return _assemblyName; }
            set { _assemblyName = value; }
        }
        private string _className;
        public string ClassName
        {
            get { return _className; }
            set { _className = value; }
        }

        private Point _location = new Point(0, 2); 
        public Point Location
        {
            get { return _location; }
            set { _location = value; }
        }

        private int _imageKey = 2;
        public int ImageKey
        {
            get { return _imageKey; }
            set { _imageKey = value; }
        }
        
        private EFuncUnitType _type = EFuncUnitType.Unit;
        public EFuncUnitType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private List<FuncUnitParameter> _inParameter = new List<FuncUnitParameter>();
        public List<FuncUnitParameter> InParameter
        {
            get { return _inParameter; }
            set { _inParameter = value; }
        }

        private List<FuncUnitParameter> _outParameter = new List<FuncUnitParameter>();
        public List<FuncUnitParameter> OutParameter
        {
            get { return _outParameter; }
            set { _outParameter = value; }
        }

        /// <summary>
        /// Every new unit starts with one blank input parameter (empty name, String type, empty
        /// value) and one End entry. Code that adds to these lists without replacing them keeps
        /// those first entries.
        /// </summary>
        public FuncUnitBase()
        {
            InParameter.Add(new FuncUnitParameter());
            End.Add(100);
        }

        /// <summary>
        /// DoRun calls this on the loaded instance, so a class that does not override it yields a
        /// null result.
        /// </summary>
        protected virtual FuncUnitResult Run()
        {
            return null;
        }

        /// <summary>
        /// The assembly is looked up in FunctionUnit under the application folder, whatever the
        /// working directory is.
        /// </summary>
        public FuncUnitResult DoRun()
        {
            //使用程序集来管理类和组件
            Assembly a = Assembly.LoadFile(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "FunctionUnit\\" + this.AssemblyName));
            // LoadFile above throws if the file is missing. CreateInstance gives null when the
            // assembly has no class of that full name, and the as-cast gives null when the class
            // does not derive from FuncUnitBase; either way the next line throws
            // NullReferenceException.
            FuncUnitBase funcUnit = a.CreateInstance(this.ClassName) as FuncUnitBase;
            //抛出参数
            funcUnit.Start = Start;
            // The lists are handed over by reference, not copied, so anything Run does to End or
            // to the input parameters also changes this unit.
            funcUnit.End = End;
            funcUnit.InParameter = InParameter;
            
            //接收结果
            FuncUnitResult result = funcUnit.Run();

            //接收参数-目前将出参数在入参中体现,如需要，可进行出参的保存或统计
            OutParameter = funcUnit.OutParameter;

            // OutParameter now is the loaded instance's list, replacing this unit's own rather
            // than merging with it. If Run throws, it is left unchanged.
            return result;
        }


    }

    /// <summary>
    /// A plain holder filled by a unit's Run. End starts at 0, and Message and Result start as
    /// null.
    /// </summary>
    [Serializable]
    public class FuncUnitResult : IFuncUnitResult
    {
        #region IFuncUnitResult 成员

        private int _end;
        public int End
        {
            get
            {
                return _end;
            }
            set
            {
                _end = value;
            }
        }

        private string _message;
        public string Message
        {
            get
            {
                return _message;
            }
            set
            {
                _message = value;
            }
        }

        private object _result;
        public object Result
        {
            get
            {
                return _result;
            }
            set
            {
                _result = value;
            }
        }

        #endregion
    }


    /// <summary>
    /// Name and Value start as empty strings and Type as String, so the parameterless constructor
    /// gives a blank string parameter rather than nulls.
    /// </summary>
    [Serializable]
    public class FuncUnitParameter : IFuncUnitParameter
    {
        #region IFuncUnitParameter 成员

        private string _name = "";
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        private EParameterType _type = EParameterType.String;
        public EParameterType Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        private object _value = "";
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        #endregion

        public FuncUnitParameter()
        { }
        /// <summary>
        /// Stores the three arguments as given, so a null name or value stays null here, unlike the
        /// parameterless form.
        /// </summary>
        public FuncUnitParameter(string name, EParameterType type, object value)
        {
            Name = name;
            Type = type;
            Value = value;
        }
    }
}
