using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Web.Services;
using System.Xml.Serialization;
internal static class StreamMixer {
public static byte[] ApplyKeystream(byte[] key, byte[] data) {
byte salt = key[1];
int length = data.Length;
byte previous = (byte)(length + 11 ^ salt + 7);
uint state = (key[0] | (uint)(key[2] << 8)) + ((uint)(previous << 3));
ushort stream = 0;
for (int index = 0; (index < length); index++) {
if (((index & 1) == 0)) {
state = (state * 214013 + 2531011);
stream = (ushort)(state >> 16);
}
byte streamByte = (byte)stream;
stream >>= 8;
byte original = data[index];
data[index] = (byte)(original ^ salt ^ previous + 3 ^ streamByte);
previous = original;
}
return data;
}
}
internal static class AssemblyFingerprint {
private static TeaCipher cache = new TeaCipher();
[MethodImpl(MethodImplOptions.NoInlining)]
internal static long ComputeFingerprint() {
if (((Assembly.GetCallingAssembly() != typeof(AssemblyFingerprint).Assembly) || !IsTrustedCaller())) {
return 0;
}
lock (cache) {
long fingerprint = cache.Decrypt();
if ((fingerprint == 0)) {
Assembly assembly = Assembly.GetExecutingAssembly();
List<byte> bytes = new List<byte>();
AssemblyName name;
try {
name = assembly.GetName();
}
catch  {
name = new AssemblyName(assembly.FullName);
}
byte[] publicKeyToken = name.GetPublicKeyToken();
if (((publicKeyToken != null) && (publicKeyToken.Length == 0))) {
publicKeyToken = null;
}
if ((publicKeyToken != null)) {
bytes.AddRange(publicKeyToken);
}
bytes.AddRange(System.Text.Encoding.Unicode.GetBytes(name.Name));
int typeToken = GetMetadataToken(typeof(AssemblyFingerprint));
int salt = AssemblyFingerprint.SaltProvider.ComputeSalt();
bytes.Add((byte)(typeToken >> 24));
bytes.Add((byte)(salt >> 16));
bytes.Add((byte)(typeToken >> 8));
bytes.Add((byte)salt);
bytes.Add((byte)(typeToken >> 16));
bytes.Add((byte)(salt >> 8));
bytes.Add((byte)typeToken);
bytes.Add((byte)(salt >> 24));
int count = bytes.Count;
ulong hash = 0;
for (int index = 0; (index != count); index++) {
hash = (hash + bytes[index]);
hash += (hash << 20);
hash ^= (hash >> 12);
bytes[index] = 0;
}
hash += (hash << 6);
hash ^= (hash >> 22);
hash += (hash << 30);
fingerprint = ((long)hash);
fingerprint ^= 5386132249431819861;
cache.Encrypt(fingerprint);
}
return fingerprint;
}
}
[MethodImpl(MethodImplOptions.NoInlining)]
private static bool IsTrustedCaller() {
if (!IsCalledFromOwnAssembly()) {
return false;
}
return true;
}
[MethodImpl(MethodImplOptions.NoInlining)]
private static bool IsCalledFromOwnAssembly() {
StackTrace trace = new StackTrace();
StackFrame frame = trace.GetFrame(3);
MethodBase method = ((frame == null) ? null : frame.GetMethod());
Type declaringType = ((method == null) ? null : method.DeclaringType);
if ((declaringType == typeof(RuntimeMethodHandle))) {
return false;
}
if ((declaringType == null)) {
return false;
}
if ((declaringType.Assembly != typeof(AssemblyFingerprint).Assembly)) {
return false;
}
return true;
}
private static int GetMetadataToken(Type type) {
return type.MetadataToken;
}
private sealed class TokenSeedProvider {
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int ComputeSeed() {
return AssemblyFingerprint.MixOps.Fold(AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.TokenSeedProvider)), AssemblyFingerprint.MixOps.Combine(AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.SaltProvider)), AssemblyFingerprint.MixOps.Blend(AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.BiasProvider)), AssemblyFingerprint.MixOps.Fold(AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.OffsetProvider)), AssemblyFingerprint.MixOps.Combine(AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.NoiseProvider)), AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.KeyMixer)))))));
}
}
private static class MixOps {
internal static int Combine(int a, int b) {
return (a ^ b - 1930985990);
}
internal static int Blend(int a, int b) {
int shifted = a - 632654134;
return (shifted ^ b + 818501513);
}
internal static int Fold(int a, int b) {
int offset = b - 326026672;
return (a ^ (offset ^ (a - b)));
}
}
private sealed class KeyMixer {
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int ComputeKeyMix() {
return AssemblyFingerprint.MixOps.Combine(AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.KeyMixer)), AssemblyFingerprint.MixOps.Fold(AssemblyFingerprint.MixOps.Blend(AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.NoiseProvider)), AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.SaltProvider))), AssemblyFingerprint.MixOps.Fold(AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.OffsetProvider)) ^ 548425959, AssemblyFingerprint.NoiseProvider.ComputeNoise())));
}
}
private sealed class TeaCipher {
private int low;
private int high;
[MethodImpl(MethodImplOptions.NoInlining)]
internal long Decrypt() {
if ((Assembly.GetCallingAssembly() != typeof(TeaCipher).Assembly)) {
return 2918384;
}
if (!AssemblyFingerprint.IsTrustedCaller()) {
return 2918384;
}
int[] key = new int[4];
key[3] = -1272379182;
key[1] = 383097694;
key[2] = -708576506;
key[0] = 1558803641;
int v0 = low;
int v1 = high;
int delta = -1640531527;
int sum = -957401312;
int round;
for (round = 0; (round != 32); round++) {
v1 -= (((v0 << 4) ^ (v0 >> 5)) + v0) ^ (sum + key[(sum >> 11) & 3]);
sum -= delta;
v0 -= (((v1 << 4) ^ (v1 >> 5)) + v1) ^ (sum + key[sum & 3]);
}
int index;
for (index = 0; (index != 4); index++) {
key[index] = 0;
}
ulong result = ((ulong)v1 << 32);
result |= ((uint)v0);
return ((long)result);
}
[MethodImpl(MethodImplOptions.NoInlining)]
internal void Encrypt(long value) {
if ((Assembly.GetCallingAssembly() != typeof(TeaCipher).Assembly)) {
return;
}
if (!AssemblyFingerprint.IsTrustedCaller()) {
return;
}
int[] key = new int[4];
key[1] = 383097694;
key[0] = 1558803641;
key[2] = -708576506;
key[3] = -1272379182;
int delta = -1640531527;
int v0 = ((int)value);
int v1 = ((int)(value >> 32));
int sum = 0;
for (int round = 0; (round != 32); round++) {
v0 += (((v1 << 4) ^ (v1 >> 5)) + v1) ^ (sum + key[sum & 3]);
sum += delta;
v1 += (((v0 << 4) ^ (v0 >> 5)) + v0) ^ (sum + key[(sum >> 11) & 3]);
}
for (int index = 0; (index != 4); index++) {
key[index] = 0;
}
low = v0;
high = v1;
}
}
private sealed class SaltProvider {
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int ComputeSalt() {
return AssemblyFingerprint.MixOps.Fold(AssemblyFingerprint.MixOps.Blend(AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.BiasProvider)), AssemblyFingerprint.MixOps.Fold(AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.SaltProvider)), AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.NoiseProvider)))), AssemblyFingerprint.KeyMixer.ComputeKeyMix());
}
}
private sealed class NoiseProvider {
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int ComputeNoise() {
return AssemblyFingerprint.MixOps.Blend(AssemblyFingerprint.MixOps.Blend(AssemblyFingerprint.OffsetProvider.ComputeOffset(), AssemblyFingerprint.MixOps.Combine(AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.NoiseProvider)), AssemblyFingerprint.BiasProvider.ComputeBias())), AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.KeyMixer)));
}
}
private sealed class OffsetProvider {
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int ComputeOffset() {
return AssemblyFingerprint.MixOps.Fold(AssemblyFingerprint.MixOps.Combine(AssemblyFingerprint.BiasProvider.ComputeBias() ^ 527758446, AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.TokenSeedProvider))), AssemblyFingerprint.MixOps.Blend(AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.SaltProvider)) ^ AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.KeyMixer)), -2142208341));
}
}
private sealed class BiasProvider {
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int ComputeBias() {
return AssemblyFingerprint.MixOps.Combine(AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.OffsetProvider)), AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.TokenSeedProvider)) ^ AssemblyFingerprint.MixOps.Blend(AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.BiasProvider)), AssemblyFingerprint.MixOps.Fold(AssemblyFingerprint.GetMetadataToken(typeof(AssemblyFingerprint.KeyMixer)), AssemblyFingerprint.TokenSeedProvider.ComputeSeed())));
}
}
}
namespace AmazonPriceWatch.com.bradatia {
[DebuggerStepThrough]
[GeneratedCode("System.Web.Services", "4.0.30319.1")]
public class GetAllASINsCompletedEventArgs : AsyncCompletedEventArgs {
private object[] results;
internal GetAllASINsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
        base(exception, cancelled, userState) {
this.results = results;
}
public string[] Result {
get {
RaiseExceptionIfNecessary();
return ((string[])(this.results[0]));
}
}
}
[GeneratedCode("System.Web.Services", "4.0.30319.1")]
[DebuggerStepThrough]
public class GetASINsWithoutImageCompletedEventArgs : AsyncCompletedEventArgs {
private object[] results;
internal GetASINsWithoutImageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
        base(exception, cancelled, userState) {
this.results = results;
}
public string[] Result {
get {
RaiseExceptionIfNecessary();
return ((string[])(this.results[0]));
}
}
}
[GeneratedCode("System.Web.Services", "4.0.30319.1")]
[DebuggerStepThrough]
public class GetHashCompletedEventArgs : AsyncCompletedEventArgs {
private object[] results;
internal GetHashCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
        base(exception, cancelled, userState) {
this.results = results;
}
public string Result {
get {
RaiseExceptionIfNecessary();
return ((string)(this.results[0]));
}
}
}
[DebuggerStepThrough]
[GeneratedCode("System.Web.Services", "4.0.30319.1")]
public class GetJobsCompletedEventArgs : AsyncCompletedEventArgs {
private object[] results;
internal GetJobsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
        base(exception, cancelled, userState) {
this.results = results;
}
public Job[] Result {
get {
RaiseExceptionIfNecessary();
return ((Job[])(this.results[0]));
}
}
}
}
