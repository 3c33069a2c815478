/*
 * Uses reflection to build lookup tables that convert between generated messages, their DTOs and
 * byte arrays, and offers untyped conversion calls on top of these tables. Init scans the assembly
 * that defines DtoExtensionAttribute for classes with that attribute and reads their extension
 * methods. A method that returns a message type links the DTO to that message's ToDto and
 * DtoFromByteArray methods; a method that returns byte[] becomes the DTO's encoder. Init must run
 * before any conversion, because each lookup uses a dictionary indexer, which throws
 * KeyNotFoundException for a type that is not registered.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ClientInterface.Internal
{
	public static class DtoConverter
	{
		private static Dictionary<Type, MethodInfo> toDto = new Dictionary<Type, MethodInfo>();
		private static Dictionary<Type, MethodInfo> toMessage = new Dictionary<Type, MethodInfo>();

		private static Dictionary<Type, MethodInfo> toDtoFromByteArray = new Dictionary<Type, MethodInfo>();
		private static Dictionary<Type, MethodInfo> toByteArrayFromDto = new Dictionary<Type, MethodInfo>();

		private static Dictionary<Type, Type> dtoTypeToMessageType = new Dictionary<Type, Type>();

		private static bool isInitialized = false;

		public static void Init()
		{
			// Later calls return at once, so the tables are built only once.
			if (isInitialized)
				return;

			isInitialized = true;

			toDto = new Dictionary<Type, MethodInfo>();
			toMessage = new Dictionary<Type, MethodInfo>();
			dtoTypeToMessageType = new Dictionary<Type, Type>();

			var asm = typeof(DtoExtensionAttribute).Assembly;
			var types = asm.GetTypes();
			foreach (var type in types) {
				if (type.IsDefined (typeof(DtoExtensionAttribute), false)) {

					var methods = type.GetMethods();
					foreach (var method in methods) {
						if (method.IsDefined (typeof(ExtensionAttribute), false)) {
                            if (method.ReturnType != typeof(byte[])) {
                                // The DTO type is the extension method's first parameter, the one
                                // marked with this.
                                var dtoType = method.GetParameters () [0].ParameterType;
                                var messageType = method.ReturnType;
                                var generatedToDtoMethod = messageType.GetMethod ("ToDto");
                                // Example: AppVersionDtoExtension.ToMessage maps AppVersion to
                                // AppVersion.ToDto, and maps AppVersionDto to ToMessage, to
                                // AppVersion.DtoFromByteArray and to AppVersion. Add throws if two
                                // extensions register the same type.
                                toDto.Add (messageType, generatedToDtoMethod);
                                toMessage.Add (dtoType, method);

                                var generatedToDtoFromByteArrayMethod = messageType.GetMethod ("DtoFromByteArray");
                                toDtoFromByteArray.Add (dtoType, generatedToDtoFromByteArrayMethod);

                                dtoTypeToMessageType.Add (dtoType, messageType);
                            } else {
                                var dtoType = method.GetParameters () [0].ParameterType;
                                toByteArrayFromDto.Add (dtoType, method);
                            }
						}
					}
				}
			}
		}

		/// <summary>
		/// Looks up the exact runtime type, so a subclass of a registered message type is not
		/// found.
		/// </summary>
		public static object ToDto(object message)
		{
			return toDto [message.GetType ()].Invoke (message, null);
		}

		public static object ToMessage(object dto)
		{
			return toMessage [dto.GetType ()].Invoke (null, new object[]{dto});
		}

		public static byte[] ToByteArrayFromDto(object dto)
		{
			return (byte[])toByteArrayFromDto [dto.GetType ()].Invoke (null, new object[]{dto});
		}

		/// <summary>
		/// T is the DTO type, not the message type.
		/// </summary>
		public static T ToDtoFromByteArray<T>(byte[] bytes)
		{
			return (T)toDtoFromByteArray [typeof(T)].Invoke (null, new object[]{ bytes });
		}

		public static Type GetMessageTypeFromDtoType(Type dtoType)
		{
			return dtoTypeToMessageType [dtoType];
		}
	}
}
