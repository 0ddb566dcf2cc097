/*
 * Loads an assembly from a file path and drives its types through reflection: creating instances,
 * setting public properties and calling methods by name. The loaded assembly is the only shared
 * state, so CreateObject and Invoke depend on the constructor's load having succeeded, while
 * SetProperty and InvokeMethod work on any object passed in.
 */
using System;
using System.Reflection;

namespace Reckoner.References.Common
{
    public class AssemblyInvoker
    {
        Assembly assembly = null;
        string AssemblyFile = "";

        public AssemblyInvoker(string assemblyFile)
        {
            // A failed load is swallowed and leaves the assembly null, so the problem only
            // surfaces later as "assembly does not exists".
            try
            {
                AssemblyFile = assemblyFile;
                assembly = Assembly.LoadFrom(assemblyFile);
            }
            catch (Exception)
            {
            }
        }

        public object CreateObject(string clsssFile, object[] ParmArray)
        {
            Type AssemblyClass = null;
            object obj = null;
            try
            {
                if (assembly != null)
                {
                    // The name must be the type's full name, including its namespace; an unknown
                    // name yields null rather than throwing.
                    AssemblyClass = assembly.GetType(clsssFile);
                    if (AssemblyClass != null)
                        obj = Activator.CreateInstance(AssemblyClass, ParmArray);
                    else
                        throw new Exception("class does not exists.");
                }
                else
                    throw new Exception("assembly does not exists");
            }
            catch (Exception ex)
            {
                // Keeps only the innermost exception's message and rethrows it as a plain
                // Exception, so callers cannot catch by the original exception type.
                throw new Exception(ex.GetBaseException().Message);
            }
            return obj;
        }

        public void SetProperty(object ClassObj, string PropName, object PropertyVal)
        {
            PropertyInfo prop = null;
            try
            {
                prop = ClassObj.GetType().GetProperty(PropName);
                if (prop != null)
                {
                    prop.SetValue(ClassObj, PropertyVal, null);
                }
                else
                    throw new Exception("Property " + PropName + " does not exists");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.GetBaseException().Message);
            }
        }

        public object InvokeMethod(object ClassObj, string methodName, object[] ParmArray)
        {
            object obj = null;
            MethodInfo method = null;
            try
            {
                // With no arguments, the empty type array selects the parameterless overload. With
                // arguments, the lookup is by name alone, so the name must match exactly one
                // public method, or AmbiguousMatchException is raised.
                if (ParmArray == null || ParmArray.Length < 1)
                    method = ClassObj.GetType().GetMethod(methodName, new Type[] { });
                else
                    method = ClassObj.GetType().GetMethod(methodName);
                if (method != null)
                {
                    obj = method.Invoke(ClassObj, ParmArray);
                }
                else
                    throw new Exception("method does not exists");
            }
            catch (Exception ex)
            {
                // Errors thrown inside the called method arrive wrapped in
                // TargetInvocationException; GetBaseException unwraps them to the method's own
                // error.
                throw new Exception(ex.GetBaseException().Message);
            }
            return obj;
        }

        public object Invoke(string clsssFile, string methodName, object[] ParmArray)
        {
            Type AssemblyClass = null;
            MethodInfo method = null;
            object obj = null;
            try
            {
                if (assembly != null)
                {
                    AssemblyClass = assembly.GetType(clsssFile);
                    if (AssemblyClass != null)
                        method = AssemblyClass.GetMethod(methodName);
                    else
                        throw new Exception("class does not exists.");
                    if (method != null)
                    {
                        // Each call builds a fresh instance through the public parameterless
                        // constructor, so no state carries over between calls.
                        object classObj = Activator.CreateInstance(AssemblyClass);
                        obj = method.Invoke(classObj, ParmArray);
                    }
                    else
                        throw new Exception("method does not exists");
                }
                else
                    throw new Exception("assembly does not exists");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.GetBaseException().Message);
            }
            return obj;
        }
    }
}
