/*
 * Finds plugin classes by scanning a folder's DLLs with reflection and records each match's file
 * path and full type name. Instances are created from those records later, on demand. FindPlugins
 * loads each assembly and keeps the public, non-abstract classes that implement any of the listed
 * interface names. Whatever goes wrong, it always leaves PluginInfoList set, possibly empty.
 * CreateInstance loads the assembly again by its path and returns default(T) on any failure, so
 * callers must check the result.
 */
namespace Alvaro.RLSManager.Plugins
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;

    public class PluginInfo
    {
        public string Path;
        public string ClsName;

        public PluginInfo(string path, string clsName)
        {
            this.Path = path;
            this.ClsName = clsName;
        }

        /// <summary>
        /// Creates the named type through its parameterless constructor. A failed load or a failed
        /// cast to T is swallowed and gives default(T). A missing type gives null from
        /// CreateInstance.
        /// </summary>
        public T CreateInstance<T>()
        {
            try
            {
                Assembly asm = Assembly.LoadFrom(Path);
                return (T)asm.CreateInstance(ClsName);
            }
            catch
            {
                return default(T);
            }
        }
    }

    [Serializable]
    class PluginInfoException : Exception
    {
        public PluginInfoException() : base() { }
        public PluginInfoException(string msg) : base(msg) { }
        public PluginInfoException(string msg, Exception inner) : base(msg, inner) { }
    }

    public class PluginInfos
    {
        public int Count;
        public List<PluginInfo> PluginInfoList;

        /// <summary>
        /// Leaves PluginInfoList null and Count zero until FindPlugins is called. Count is only set
        /// by the other constructor.
        /// </summary>
        public PluginInfos()
        { }

        public PluginInfos(string path, string[] interfaceName)
        {
            FindPlugins(path, interfaceName);
            // FindPlugins sets PluginInfoList in its finally block, so this line never sees null.
            Count = PluginInfoList.Count;
        }

        public void FindPlugins(string folder, string[] iName)
        {
            List<PluginInfo> plugins = new List<PluginInfo>();

            try
            {
                if (!Directory.Exists(folder))
                {
                    // Jumps to the outer catch, which leaves an empty list.
                    throw new PluginInfoException();
                }

                string[] dllPaths = Directory.GetFiles(folder, "*.dll");

                foreach (string path in dllPaths)
                {
                    try
                    {
                        Assembly targetAsm = Assembly.LoadFrom(path);
                        // GetTypes throws if any type in the assembly can't be loaded. The inner
                        // catch then skips the whole DLL.
                        Type[] asmType = targetAsm.GetTypes();
                        foreach (Type t in asmType)
                        {
                            if (t.IsClass && t.IsPublic && !t.IsAbstract)
                            {
                                foreach (string s in iName)
                                {
                                    // GetInterface matches by interface name. The break adds a
                                    // class only once, even when it implements several of the
                                    // listed names.
                                    if (t.GetInterface(s) != null)
                                    {
                                        plugins.Add(new PluginInfo(path, t.FullName));
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        // ignore the dlls that can't be loaded, don't have types, or the types can't ImportClass
                        continue;
                    }
                }

            }
            catch
            {
                // ignore the exceptions
            }
            finally
            {
                // Runs even after an exception, so the list keeps every plugin found before it.
                PluginInfoList = plugins;
            }
        }
    }
}
