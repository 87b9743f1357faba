// Stand-in for Java.Interop's JniPeerMembers, JniType and their method/field accessors (part of
// the Android platform, Mono.Android). There is no Java VM: every call answers the default value,
// unless a stand-in library has given that static boolean method of its class a Java side.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
	public partial class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods ();
			StaticMethods = new JniStaticMethods (jniPeerTypeName);
			StaticFields = new JniStaticFields ();
		}

		public Type ManagedPeerType { get; private set; }

		public JniType JniPeerType { get; private set; }

		public JniInstanceMethods InstanceMethods { get; private set; }

		public JniStaticMethods StaticMethods { get; private set; }

		public JniStaticFields StaticFields { get; private set; }

		public sealed partial class JniInstanceMethods
		{
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				return new JniObjectReference ();
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}
		}

		public sealed partial class JniStaticMethods
		{
			// What the stand-ins' Java sides answer, by class name and encoded member.
			static readonly Dictionary<string, bool> javaSideAnswers = new Dictionary<string, bool> ();

			readonly string typeName;

			internal JniStaticMethods (string typeName)
			{
				this.typeName = typeName;
			}

			// A stand-in library's Java side: that static boolean method of that class answers this.
			public static void SetJavaSideAnswer (string jniPeerTypeName, string encodedMember, bool answer)
			{
				javaSideAnswers [jniPeerTypeName + "." + encodedMember] = answer;
			}

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
			{
			}

			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
			{
				return new JniObjectReference ();
			}

			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters)
			{
				bool answer;
				return javaSideAnswers.TryGetValue (typeName + "." + encodedMember, out answer) && answer;
			}
		}

		public sealed partial class JniStaticFields
		{
			public JniObjectReference GetObjectValue (string encodedMember)
			{
				return new JniObjectReference ();
			}

			public void SetValue (string encodedMember, JniObjectReference value)
			{
			}
		}
	}

	public sealed partial class JniType
	{
		public JniType (string classname)
		{
		}

		// No Java VM: the class reference is null.
		public JniObjectReference PeerReference {
			get { return new JniObjectReference (); }
		}
	}
}
