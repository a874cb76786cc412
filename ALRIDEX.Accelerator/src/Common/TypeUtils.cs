using System;
using System.Reflection;
using System.Threading;
using System.Reflection.Emit;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Helper functions for creating run-time types.
	/// </summary>
	public class TypeUtils
	{
        /// <summary>
        /// Creates an instance of type described by parameter typeName.
        /// </summary>
        /// <param name="typeName">Name of the type.</param>
        /// <returns></returns>
        public static object CreateInstanceOfNewType(string typeName)
        {
            Type type = CreateType( typeName );
            object instance = Activator.CreateInstance( type, ( object [] ) null );

            return instance;
        }


        /// <summary>
        /// Create a run-time type by declaring an assembly and emitting IL.
        /// </summary>
        /// <param name="typeName">Name of the type.</param>
        /// <returns></returns>
        public static Type CreateType( string typeName )
        {
            AssemblyName name = new AssemblyName();
            name.Name = "TypeUtilsTypes";

            AssemblyBuilder assembly = System.Threading.Thread.GetDomain().DefineDynamicAssembly( name, AssemblyBuilderAccess.Run );
            ModuleBuilder module = assembly.DefineDynamicModule( "MainModule" );
            TypeAttributes attributes = TypeAttributes.Public;
            TypeBuilder type = module.DefineType( typeName, attributes );

            return type.CreateType();
        }        
	}
}
