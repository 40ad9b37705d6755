// The link step. The module's native imports are body-less extern methods of Module1; each one for
// which a stand-in class (a static class of the assembly) holds a static method of the same name,
// parameter types and return type gets a body that forwards its arguments to that method. The
// assembly is rewritten in place. Mono cannot load a pointer to a function pointer (the exit lists'
// delegate*<void>*), so every field, parameter and local of such a type is retyped as IntPtr*, of
// the same size and layout. Declarations with no stand-in stay body-less: nothing calls them.
using Mono.Cecil;
using Mono.Cecil.Cil;

string path = args[0];
bool symbols = File.Exists(Path.ChangeExtension(path, ".pdb"));
using ModuleDefinition module = ModuleDefinition.ReadModule(path, new ReaderParameters { ReadWrite = true, ReadSymbols = symbols });

static string Signature(MethodReference m) =>
	$"{m.ReturnType.FullName} {m.Name}({string.Join(",", m.Parameters.Select(p => p.ParameterType.FullName))})";

Dictionary<string, MethodDefinition> standIns = new();
foreach (TypeDefinition type in module.Types.Where(t => t.IsAbstract && t.IsSealed))
{
	foreach (MethodDefinition method in type.Methods.Where(m => m.IsStatic))
	{
		standIns.TryAdd(Signature(method), method);
	}
}

TypeReference Retype(TypeReference type) => type switch
{
	PointerType { ElementType: FunctionPointerType } => new PointerType(module.TypeSystem.IntPtr),
	PointerType pointer when Retype(pointer.ElementType) != pointer.ElementType => new PointerType(Retype(pointer.ElementType)),
	ByReferenceType reference when Retype(reference.ElementType) != reference.ElementType => new ByReferenceType(Retype(reference.ElementType)),
	_ => type,
};
foreach (TypeDefinition type in module.GetTypes())
{
	foreach (FieldDefinition field in type.Fields)
	{
		field.FieldType = Retype(field.FieldType);
	}
	foreach (MethodDefinition method in type.Methods)
	{
		method.ReturnType = Retype(method.ReturnType);
		foreach (ParameterDefinition parameter in method.Parameters)
		{
			parameter.ParameterType = Retype(parameter.ParameterType);
		}
		foreach (VariableDefinition variable in method.HasBody ? method.Body.Variables : [])
		{
			variable.VariableType = Retype(variable.VariableType);
		}
	}
}

int bound = 0, left = 0;
foreach (MethodDefinition import in module.GetType("Module1").Methods.Where(m => !m.HasBody && !m.IsAbstract))
{
	if (!standIns.TryGetValue(Signature(import), out MethodDefinition target))
	{
		left++;
		continue;
	}
	import.ImplAttributes = MethodImplAttributes.IL | MethodImplAttributes.Managed;
	import.Body = new MethodBody(import);
	ILProcessor il = import.Body.GetILProcessor();
	foreach (ParameterDefinition parameter in import.Parameters)
	{
		il.Emit(OpCodes.Ldarg, parameter);
	}
	il.Emit(OpCodes.Call, target);
	il.Emit(OpCodes.Ret);
	bound++;
}
module.Write(new WriterParameters { WriteSymbols = symbols });
Console.WriteLine($"link: bound {bound} imports to stand-ins; {left} without a stand-in stay body-less");
