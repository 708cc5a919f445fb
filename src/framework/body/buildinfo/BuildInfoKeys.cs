/*
 * Holds a fixed list of build property key names as strings. The constructor appends them in a set
 * order, and the list keeps that order. Being an ArrayList subclass, it can be serialized, and its
 * serialization constructor hands the data straight to the base class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using java.util.function;
namespace com.draravan.jopt.framework.body.buildinfo
{
	[Serializable]
	[InnerClass(null, default(Modifiers))]
	[Signature("Ljava/util/ArrayList<Ljava/lang/String;>;")]
	[EnclosingMethod("com.draravan.jopt.framework.body.buildinfo.a", null, null)]
	[SourceFile(null)]
	internal class BuildInfoKeys : ArrayList
	{
		/// <summary>
		/// Java serialization checks this value when reading a stream, and changing it makes
		/// previously written instances unreadable.
		/// </summary>
		private const long serialVersionUID = 3990794761937862755L;
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void Noop()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal BuildInfoKeys()
		{
			// Keys are appended in this exact order, and lookups by index depend on it.
			this.@add("git.commit.user.email");
			this.@add("git.build.user.email");
			this.@add("draravan.nexus.maven.obfuscated.releases");
			this.@add("draravan.nexus.maven.releases");
			this.@add("draravan.ftp.javadoc.endpoint");
			this.@add("draravan.nexus.maven.endpoint");
			this.@add("draravan.ftp.javadoc.endpoint");
			this.@add("argLine");
			this.@add("draravan.nexus.maven.snapshots");
			this.@add("git.commit.message.short");
			this.@add("draravan.nexus.maven.obfuscated.endpoint");
			this.@add("draravan.nexus.maven.obfuscated.snapshots");
			this.@add("git.commit.message.full");
			this.@add("git.build.user.name");
			this.@add("draravan.ssh.javadoc.endpoint");
			this.@add("git.remote.origin.url");
			this.@add("draravan.nexus.maven.public");
			this.@add("draravan.nexus.maven.obfuscated");
		}
		[HideFromJava]
		static BuildInfoKeys()
		{
			ArrayList.__n3f1040d18b54b1c2cd1e4b5e();
		}
		[HideFromJava]
		protected BuildInfoKeys(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
