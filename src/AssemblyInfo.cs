using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// アセンブリに関する情報は以下の属性セットをとおして制御されます。その値を変更してください。
// アセンブリで使われているすべての値を確認してください

[assembly: AssemblyTitle("AskAgain")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("BraveLor Software Laboratory")]
[assembly: AssemblyProduct("AskAgain")]
[assembly: AssemblyCopyright("Copyright © BraveLor Software Laboratory 2010-2015")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: ComVisible(false)]

// このアセンブリが COM に公開される場合、次の GUID がタイプ ライブラリの ID になります
[assembly: Guid("49029922-be82-4c73-9200-2f8ae87e55fb")]

// アセンブリのバージョン情報は次の 4 つの値で構成されています:
//
//      Major Version
//      Minor Version
//      ビルド番号
//      Revision
//
[assembly: AssemblyVersion("2.0.1.0")]
