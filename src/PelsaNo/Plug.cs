/*
 * Enforces a license by combining a hardware key, reached through three native KL2DLL32 functions,
 * with a 24-int mirror held in registryData and stored, DPAPI-protected for the current user,
 * under HKCU\Software\PelsaNo. KTASK is the wrapper around kFunc: it resets and then fills the
 * shared ReturnValue, ReturnValue1 and ReturnValue2 fields, which the helpers read right after
 * each call. CheckForKey loads the mirror from the registry or copies the key's words into it,
 * then checks the dates, the terminal and the signature. ReadVarMemory and WriteVarMemory work on
 * the mirror, with word i mapped to slot 2 + i - 36, and every write saves the whole buffer.
 * runCyclicVerification starts a timer whose ticks call randVerification, which ends the process
 * after enough consecutive failed checks.
 */
using System.Runtime.InteropServices;

using Microsoft.Win32;
namespace PelsaNo {
	using System;
	using System.Threading;
	using System.Windows.Forms;
	using T=System.Security.Cryptography.ProtectedData;
	using Enc=System.Security.Cryptography.DataProtectionScope;
	using System.Text;
	using System.Security;
    using System.Security.Cryptography;
	using RalnoTia;

    internal class Plug {
		#region

		/// <summary>
		/// readDataFromRegistry accepts a decrypted registry buffer only when its slots 12..14
		/// decode to this value, and readSignature is compared against it during validation.
		/// </summary>
		public const int ralnoTiaSignature = 405156119;
		/// <summary>
		/// The three validate codes are sent with KLCHECK in isKeyPresent. The two ClientID codes
		/// are the pair that the follow-up call in isKeyPresent must return for the key to count as
		/// present.
		/// </summary>
		public const ushort ValidateCode1 = 49288;
		public const ushort ValidateCode2 = 49836;
		public const ushort ValidateCode3 = 60436;
		public const ushort ClientIDCode1 = 38590;
		public const ushort ClientIDCode2 = 23945;
		/// <summary>
		/// The read codes are sent with READAUTH in ReadAuthorize. READCODE3 is also mixed into the
		/// follow-up command in isKeyPresent.
		/// </summary>
		public const ushort READCODE1 = 5370;
		public const ushort READCODE2 = 35546;
		public const ushort READCODE3 = 14587;
		public const ushort WRITECODE1 = 32412;
		public const ushort WRITECODE2 = 16129;
		public const ushort WRITECODE3 = 36392;
		public const ushort TERMINATE = 65535;
		/// <summary>
		/// These are command numbers passed as KTASK's first argument. This class sends KLCHECK,
		/// READAUTH, GETVARWORD, CKLEASEDATE and GETEXPDATE.
		/// </summary>
		public const ushort KLCHECK = 1;
		public const ushort READAUTH = 2;
		public const ushort GETSerialNumber = 3;
		public const ushort GETVARWORD = 4;
		public const ushort WRITEAUTHCODE = 5;
		public const ushort WRITEVARWORD = 6;
		public const ushort DECREMENTMEM = 7;
		public const ushort GETEXPDATE = 8;
		public const ushort CKLEASEDATE = 9;
		public const ushort SETEXPIREDATE = 10;
		public const ushort SETMAXUSERS = 11;
		public const ushort GETMAXUSERS = 12;
		public const ushort REMOTEUPDUPT1 = 13;
		public const ushort REMOTEUPDUPT2 = 14;
		public const ushort REMOTEUPDUPT3 = 15;
		public const ushort REMOTEUPDCPT1 = 16;
		public const ushort REMOTEUPDCPT2 = 17;
		public const ushort REMOTEUPDCPT3 = 18;
		public const short BaseYear = 1990;
		/// <summary>
		/// These are error codes reported through getLastKeyError. isKeyPresent still goes on to
		/// its reply check for NOERROR, NOKEYLOK, NOKEYLOK_ALSO, NOLEASEDATE, LEASEDATEBAD and
		/// FSDATEBAD.
		/// </summary>
		public const int KEY_ERROR_NOERROR = 0;
		public const int KEY_ERROR_NOKEYLOK_ALSO = 2;
		public const int KEY_ERROR_NO_SESSIONS = 5;
		public const int KEY_ERROR_NOKEYLOK = 536870913;
		public const int KEY_ERROR_BADVERSION = 536870914;
		public const int KEY_ERROR_BADFUNC = 536870915;
		public const int KEY_ERROR_WRONGKEYLOK = 536870916;
		public const int KEY_ERROR_NOREADAUTH = 536870917;
		public const int KEY_ERROR_NOWRITEAUTH = 536870918;
		public const int KEY_ERROR_INVALIDADDRESS = 536870919;
		public const int KEY_ERROR_NOCOUNTSLEFT = 536870920;
		public const int KEY_ERROR_WRITETIMEOUT = 536870921;
		public const int KEY_ERROR_NOKEYTAG = 536870922;
		public const int KEY_ERROR_LEASEOVER = 536870928;
		public const int KEY_ERROR_SYSDATESETBK = 536870929;
		public const int KEY_ERROR_NOLEASEDATE = 536870930;
		public const int KEY_ERROR_LEASEDATEBAD = 536870931;
		public const int KEY_ERROR_FSDATEBAD = 536870932;
		public const ushort REMOTEADD = 0;
		public const ushort REMOTEDATEEXTEND = 1;
		public const ushort REMOTEOR = 2;
		public const ushort REMOTEREPLACE = 3;
		public const ushort REMOTEGETMEMORY = 4;
		public const ushort REMOTESETUSERCOUNT = 5;
		public const ushort REMOTEGETUSERCOUNT = 6;
		public const ushort REMOTEGETDATE = 7;
		public const ushort REMOTEINVALID = 8;

		/// <summary>
		/// WriteVarMemory accepts indexes up to this value. Its slot mapping also requires index 35
		/// or higher, so only words 35..55 can be written, landing in slots 1..21.
		/// </summary>
		public const ushort MaxIndex = 55;
		/// <summary>
		/// Counts the ticks that randVerification skips before its next real check. The start value
		/// is 17 plus Second/10, which gives 17 to 22.
		/// </summary>
		private static volatile int randCheck = 0x11 + (System.DateTime.Now.Second / 10);
		/// <summary>
		/// The static field keeps the timer referenced for as long as the class is loaded.
		/// </summary>
		private static System.Threading.Timer timer;
		/// <summary>
		/// Once this is set, every later real check counts as a failure, and the exit path no
		/// longer shows the message again.
		/// </summary>
		private static volatile bool killMe = false;
		/// <summary>
		/// Guards against re-entry: a randVerification call that arrives while another is running
		/// returns true at once.
		/// </summary>
		private static volatile bool checking = false;
		/// <summary>
		/// Mirror of the registry value. Slot 0 holds the packed lease date, slot 1 the packed
		/// expiry date, and slot i from 2 on holds key word i + 34.
		/// </summary>
		private static int[] registryData = new int[24];
		/// <summary>
		/// Holds the last result from KTASK or registryRead, split into a low 16-bit half
		/// (ReturnValue1) and a high half (ReturnValue2). Each call overwrites all three.
		/// </summary>
		private static ushort ReturnValue1;
		private static ushort ReturnValue2;
		private static int ReturnValue;
		private static volatile int failCount = 0;
		/// <summary>
		/// Error code from the most recent KTASK. writeKeyDataToRegistry and ReadAuthorize test it
		/// right after each call.
		/// </summary>
		private static int LastDllErr;
		public const ushort LEASEOK = 65535;
		public const ushort LEASEEXPIRED = 65534;
		public const ushort SYSDATESETBACK = 65533;
		public const ushort NOLEASEDATE = 65532;
		public const ushort LEASEDATEBAD = 65531;
		public const ushort LASTSYSDATECORRUPT = 65530;
		/// <summary>
		/// Key word 36 is the first word mirrored and lands in slot 2. Word 49 holds the 0xDADA
		/// marker for the app counters, and the counters themselves start at word 50.
		/// </summary>
		public const ushort ralnoTiaOffset = 36;
		public const ushort ralnoTiaPlugSecurityInfoSize = 13;
		public const ushort ralnoTiaDataOffset = 49;
		public const ushort ralnoTiaDataSize = 7;
		public const ushort pelsaNoDataSize = 20;
		public const ushort registryDataSize = 24;

		#endregion

		#region DLL Imports
		[DllImport("KL2DLL32.DLL", EntryPoint="_KFUNC@16", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true, CallingConvention=CallingConvention.StdCall)]
		public static extern int kFunc(int Arg1, int Arg2, int Arg3, int Arg4);

		[DllImport("KL2DLL32.DLL", EntryPoint="_KEYBD@4", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true, CallingConvention=CallingConvention.StdCall)]
		public static extern short keyBD(int Arg1);

		[DllImport("KL2DLL32.DLL", EntryPoint="_GETLASTKEYERROR@0", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true, CallingConvention=CallingConvention.StdCall)]
		public static extern int getLastKeyError();
		#endregion

		public static bool NoPlug {
			get { return Program.NoPlug; }
		}
		/// <summary>
		/// Returns false without writing when ReadRemainingDaysDate is already in the past. That
		/// covers a count outside 1..2048, which yields the 1900-01-01 sentinel.
		/// </summary>
		internal static bool UpdateRemaingDays() {
			if (ReadRemainingDaysDate() < AdjustedTime.Now) return false;
			return WriteRemainingDaysFromToday();
		}
		/// <summary>
		/// True only when the stored day count is outside 1..2048. A count inside that range
		/// produces now plus at least one day, which is never earlier than now.
		/// </summary>
		internal static bool hasExpired() {
			return ReadRemainingDaysDate() < AdjustedTime.Now;

		}

		/// <summary>
		/// The first randCheck calls only count down; with randCheck at 17, the 18th call performs
		/// the first real check. A real check adds to failCount when killMe is set or the license
		/// has expired, and resets it otherwise. Once failCount exceeds 18, a message is shown once
		/// and the process exits. The method always returns true, so a caller can't use the result
		/// to detect a failure.
		/// </summary>
		public static bool randVerification() {
			if( checking) return true;
			try {
				checking=true;
				if (randCheck>0) {
					randCheck--;
					checking = false;
					return true;
				}
				if ((killMe) || (hasExpired())) // Application has expired
					failCount++;
				else
					failCount = 0;
				if (failCount > 18) {
					if (!killMe) {
						killMe = true;
						Program.MessageBoxShow("בדיקת רישיון נכשלה", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
					}
					// The process ends here even though the call sits inside the try block.
					Environment.Exit(0);
				
				}
				// Reloads the countdown, so the next real check comes after another 17 to 22
				// ticks.
				randCheck  = 0x11 + (System.DateTime.Now.Second / 10);

			} catch { }
			// This runs after the catch as well, so an exception during a check does not leave
			// later ticks blocked.
			checking = false;
			return true;
		}

		/// <summary>
		/// Without a present key, no timer is started and the method returns true. Otherwise the
		/// first tick fires after 30 seconds and then repeats every everySeconds seconds; for
		/// example, 60 gives a period of 60000 ms.
		/// </summary>
		public static bool runCyclicVerification(long everySeconds) {
			if (!isKeyPresent()) {
				return true; 
				}
			timer = new System.Threading.Timer(checkStatus);
			timer.Change(30000, everySeconds * 1000);
			return (timer != null);
		}
			/// <summary>
			/// isKeyPresent caches its first answer, so that one answer decides whether any tick
			/// ever verifies.
			/// </summary>
			private static void checkStatus(object state) {
				if (isKeyPresent()) {
					randVerification();
			}
		}

		#region Helpers
		/// <summary>
		/// Index 0..23 loads that slot; any other index sets all three result fields to 0. For
		/// example, a slot holding 0x00020003 gives ReturnValue1 3 and ReturnValue2 2.
		/// </summary>
		private static int registryRead(int index) {
			if ((index>=0)&&(index<24)) {
				ReturnValue=registryData[index];
				ReturnValue1 = (ushort)(ReturnValue & 0xffff);
				ReturnValue2 = (ushort)((ReturnValue & 0xffff0000)>>16);
			} else {
				const int ErrOrValue = 0;
				ReturnValue1=ReturnValue2=(ushort)(ReturnValue=ErrOrValue);
			}
			return ReturnValue;
		}

		/// <summary>
		/// Layout: value "KeyData" under HKCU\Software\PelsaNo, protected with DPAPI for the
		/// current user, holding 24 ints (96 bytes). Any failure clears the buffer and returns
		/// false. That covers a missing key (null rk), decryption failure, oversized data and a
		/// signature mismatch.
		/// </summary>
		private static bool readDataFromRegistry() {
			try {
				Array.Clear(registryData,0,registryData.Length);
				var bytes = new byte[registryData.Length*4];
				var rk = Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("PelsaNo");
				Array.Clear(bytes,0,bytes.Length);
				bytes = DecryptData((byte[]) rk.GetValue("KeyData",bytes));
				// Only the decrypted length is copied. More than 96 bytes throws, and fewer bytes
				// leave the remaining slots zero from the clear above.
				Buffer.BlockCopy(bytes,0,registryData,0,bytes.Length);
				// The signature is decoded from slots 12..14 of the freshly copied data, so a
				// buffer that decrypts but holds other content is cleared and rejected.
				if (getRegistrySignature()==ralnoTiaSignature)
					return true;
			} catch { }
			Array.Clear(registryData,0,registryData.Length);
			return false;
		}

		/// <summary>
		/// Saves all 24 slots as 96 bytes, encrypted for the current user. CreateSubKey opens the
		/// keys when they already exist. Any exception makes the method return false.
		/// </summary>
		private static bool writeDataToRegistry() {
			try {
				byte[] bytes = new byte[registryData.Length*4];
				Buffer.BlockCopy(registryData,0,bytes,0,bytes.Length);
				var rk = Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("PelsaNo");
				rk.SetValue("KeyData",EncryptData(bytes));
				return true;
			} catch { }
			return false;
		}

		/// <summary>
		/// After read authorization, slot 0 is filled from CKLEASEDATE, slot 1 from GETEXPDATE, and
		/// slots 2..21 from key words 36..55; any slot whose call fails is set to 0. Without
		/// authorization, whatever registryData already holds is still saved.
		/// </summary>
		private static bool writeKeyDataToRegistry() {
			if (ReadAuthorize())
			{
				KTASK(CKLEASEDATE, 0, 0, 0);
				if (LastDllErr == 0) registryData[0]=ReturnValue;
				else { Console.WriteLine("KTASK(CKLEASEDATE) failure"); registryData[0]=0; }
				KTASK(GETEXPDATE, 0, 0, 0);
				if (LastDllErr == 0) registryData[1]=ReturnValue;
				else { Console.WriteLine("KTASK(GETEXPDATE) failure"); registryData[1]=0; }
				int j = 2;
				// The loop runs for i = 36..55, which is 20 words, so j ends at 22.
				for (ushort i = ralnoTiaOffset; i < ralnoTiaOffset + pelsaNoDataSize; i++) {
					KTASK(GETVARWORD, i, 0, 0);
					if (LastDllErr == 0) registryData[j++]=ReturnValue;
					else { Console.WriteLine("KTASK(GETVARWORD) failure"); registryData[j++]=0; }
				}
			}
			return writeDataToRegistry();
		}
		#endregion

		/// <summary>
		/// Returns true only when CheckForKey passes with full validation and the mirrored words
		/// 46..48 decode to the signature.
		/// </summary>
		public static bool validateKey() {
			if (CheckForKey()) return (readSignature() == ralnoTiaSignature);
			return false;
		}

		/// <summary>
		/// Reads the mirror, not the device. Word 36 maps to slot 2 and word 55 to slot 21; words
		/// 34 and 35 reach the packed date slots, and words below 34 read as 0. Only the low 16
		/// bits of the slot are returned.
		/// </summary>
		public static int ReadVarMemory(ushort index) {
			registryRead(2 + index - ralnoTiaOffset);
			return ReturnValue1;
		}

		/// <summary>
		/// max is capped at 49, and words 0..max-1 are written with zero or with their own index.
		/// Only the words WriteVarMemory accepts are stored, and each accepted write saves the
		/// registry again.
		/// </summary>
		public static void cleanPlugMemory(bool zero = true, int max = 9999) {
			if (max >= ralnoTiaDataOffset) max = ralnoTiaDataOffset;
			for (ushort i = 0; i < max; i++) {
				WriteVarMemory(i, zero ? (ushort)0 : i);
			}
		}

		/// <summary>
		/// Counter v occupies three words starting at 50 + (v-1)*3: v=1 uses 50..52 and v=2 uses
		/// 53..55, while v=0 gives offset 47 and returns false. The marker word 49 is written
		/// first, then the three words are zeroed, and the method returns false at the first failed
		/// write.
		/// </summary>
		internal static bool resetAppCounter(ushort v) {
			int offset = 50 + ((v - 1) * 3);
			if ((offset < ralnoTiaDataOffset) || (offset > ralnoTiaDataOffset + ralnoTiaDataSize))
				return false;
			if (WriteVarMemory(ralnoTiaDataOffset, 0xDADA))
				if (WriteVarMemory((ushort)(offset++), 0))
					if (WriteVarMemory((ushort)(offset++), 0))
						if (WriteVarMemory((ushort)(offset++), 0))
							return true;
			return false;
		}

		/// <summary>
		/// The counter is stored in hundredths. For example, 123456 formats as "1,234.56 ₪", using
		/// the current culture's group separator.
		/// </summary>
		internal static string getAppCounterString(ushort v) {
			var val = getAppCounter(v);
			long lo = val / 100;
			val %= 100;
			return lo.ToString("#,##0") + "." + val.ToString("D02") + " ₪";
		}
		/// <summary>
		/// Rebuilds a 48-bit value from three 16-bit words, low word first. It returns 0 when v is
		/// out of range or word 49 does not hold 0xDADA. For example, words 1, 2 and 0 give 1 +
		/// 2·65536 = 131073.
		/// </summary>
		internal static long getAppCounter(ushort v) {
			long sig, lo, mi, hi;
			int offset = 50 + ((v - 1) * 3);
			if ((offset < ralnoTiaDataOffset) || (offset > ralnoTiaDataOffset + ralnoTiaDataSize)) return 0;
			sig = ReadVarMemory(ralnoTiaDataOffset);
			lo = ReadVarMemory((ushort)(offset++));
			mi = ReadVarMemory((ushort)(offset++));
			hi = ReadVarMemory((ushort)(offset++));
			if (lo < 0 || mi < 0 || hi < 0 || sig != 0xDADA) return 0;
			return lo | (mi << 16) | (hi << 32);
		}

		/// <summary>
		/// Holds one pending increment. A second ReadyAppCounter call before ApplyReadyAppCounter
		/// replaces the first.
		/// </summary>
		private static ushort ReadyCounter = 0;
		private static float ReadyInc = 0F;

		internal static bool ReadyAppCounter(ushort v, float num) {
			ReadyCounter = v;
			ReadyInc = num;
			return true;
		}
		/// <summary>
		/// The pending values are cleared after use. With nothing pending, incrementAppCounter(0,
		/// 0) computes offset 47, fails the range check and returns false.
		/// </summary>
		internal static bool ApplyReadyAppCounter() {
			var ret = incrementAppCounter(ReadyCounter, ReadyInc);
			ReadyAppCounter(0, 0);
			return ret;
		}
		/// <summary>
		/// num is in whole units and is converted to hundredths by truncation, so 2.5 adds 250 and
		/// a negative num lowers the counter. The sum is split into three 16-bit words, bits above
		/// 48 are dropped, and the words are written after the marker, stopping at the first failed
		/// write.
		/// </summary>
		internal static bool incrementAppCounter(ushort v, float num) {
			var count = getAppCounter(v);
			var increment = (long)(num*100);
			var result = count + increment;
			// Shift binds tighter than &, so this reads as (result >> 32) & 0xFFFF.
			var hi = result >> 32 & 0xFFFF;
			var mi = result >> 16 & 0xFFFF;
			var lo = result & 0xffff;

			int offset = 50 + ((v - 1) * 3);
			if ((offset < ralnoTiaDataOffset) || (offset > ralnoTiaDataOffset + ralnoTiaDataSize)) return false;
			if (WriteVarMemory(ralnoTiaDataOffset, 0xDADA))
				if (WriteVarMemory((ushort)(offset++), (ushort)lo))
					if (WriteVarMemory((ushort)(offset++), (ushort)mi))
						if (WriteVarMemory((ushort)(offset++), (ushort)hi))
							return true;
			return false;
		}

		/// <summary>
		/// Words 43..45 form a base-125 number, lo + mi·125 + hi·125·125. For example, 3, 2 and 1
		/// give 3 + 250 + 15625 = 15878. A result of 0 makes CheckForKey's validation fail.
		/// </summary>
		public static int readTerminal() {
			int lo, mi, hi;
			lo = ReadVarMemory(43);
			mi = ReadVarMemory(44);
			hi = ReadVarMemory(45);
			if (lo == -1 || mi == -1 || hi == -1) return 0;
			var term = lo + mi * 125;
			hi *= 125;
			return term + hi * 125;
		}

		/// <summary>
		/// This is the inverse of readTerminal: 15878 gives hi 1, remainder 253, mi 2 and lo 3. The
		/// &amp;&amp; chain stops at the first failed write, so any digits written before it stay
		/// written.
		/// </summary>
		public static bool writeTerminal(int term) {
			int hi = term / (125 * 125);
			var rem = term % (125 * 125);
			int mi = rem / 125;
			int lo = rem % 125;
			return (WriteVarMemory(43, (ushort)lo) && WriteVarMemory(44, (ushort)mi) && WriteVarMemory(45, (ushort)hi));
		}

		/// <summary>
		/// Same base-125 encoding in words 46..48. It must equal ralnoTiaSignature for validateKey
		/// and CheckForKey to pass.
		/// </summary>
		public static int readSignature() {
			int lo, mi, hi;
			lo = ReadVarMemory(46);
			mi = ReadVarMemory(47);
			hi = ReadVarMemory(48);
			if (lo == -1 || mi == -1 || hi == -1) return 0;
			var sig = lo + mi * 125;
			hi *= 125;
			return sig + hi * 125;
		}

		/// <summary>
		/// Decodes the signature from the full 32-bit contents of slots 12..14, not from the 16-bit
		/// halves that ReadVarMemory returns.
		/// </summary>
		public static int getRegistrySignature() {
			int lo, mi, hi;
			lo = registryRead(12);
			mi = registryRead(13);
			hi = registryRead(14);
			var sig = lo + mi * 125;
			hi *= 125;
			return sig + hi * 125;
		}

		public static bool writeSignature(int signature) {
			int hi = signature / (125 * 125);
			var rem = signature % (125 * 125);
			int mi = rem / 125;
			int lo = rem % 125;
			return (WriteVarMemory(46, (ushort)lo) && WriteVarMemory(47, (ushort)mi) && WriteVarMemory(48, (ushort)hi));
		}

		/// <summary>
		/// Sets the expiry date to the given date and the lease date to today in the registry memory
		/// </summary>
		public static bool SetExpDate(DateTime expDate) {
			// Packs the date as (year-1990)·512 + month·32 + day; for example, 2020-03-15 gives
			// 15360 + 96 + 15 = 15471. Years from 2118 on wrap in the ushort cast. Slot 1 is only
			// changed in memory here and is saved through SetLeaseDate.
			var dateVal = (ushort)((expDate.Year-1990)*512 + expDate.Month*32 + expDate.Day);
			registryData[1]=dateVal;
			return SetLeaseDate(DateTime.Now);
		}

		/// <summary>
		/// Sets the leaseDate in the registry memory
		/// </summary>
		public static bool SetLeaseDate(DateTime leaseDate) {
			var dateVal = (ushort)((leaseDate.Year - 1990) * 512 + leaseDate.Month * 32 + leaseDate.Day);
			registryData[0] = dateVal;
			// The method returns true whatever the save reports.
			writeDataToRegistry();
			return true;
		}
		/// <summary>
		/// Reads the expiry date from the registry memory and returns the earlier of it and the remaining days date
		/// </summary>
		public static DateTime ReadDate() {
			registryRead(1);
			System.DateTime date;
			System.DateTime time;
			// Slot 1 holding zero means no expiry date is stored, so only words 39..42 and the
			// remaining-days count decide the result.
			if (ReturnValue1!=0) {
				ushort dateVal = ReturnValue1;

				// Unpacks 7 bits of year, 4 of month and 5 of day. For example, 15471 gives year
				// 1990 + 30 = 2020, month 3 and day 15.
				int expYear = 1990 + ((dateVal&0xfe00)>>9);
				int expMonth = ((dateVal&0x1e0)>>5);
				int expDay = (dateVal&0x1f);
				// Years up to 2015 count as invalid. An impossible day such as 30 February falls
				// back to now, so that case passes the check below.
				if ((expYear>2015)&&(expMonth>0)&&(expMonth<13)&&(expDay>0)&&(expDay<32))
				{
					var siteTime=AdjustedTime.Now;
					var siteDate=siteTime;
					try {
						siteDate = new System.DateTime(expYear, expMonth, expDay);
					} catch { siteDate=siteTime; }

					if (siteTime>siteDate) {
						frmMsgBox.Show(string.Format("EXPDATE Expired.  {0}>{1}",siteTime,siteDate), null);
						return new DateTime(1900, 1, 1);
					}
				}
				else
				{
					frmMsgBox.Show(string.Format("EXPDATE is Invalid.  {0}/{1}/{2}",expDay,expMonth,expYear), null);
					return new DateTime(1900, 1, 1);
				}
			}
			int lo, mi;
			int year1, month1, day1;
			// Words 39..42 hold month, day, year mod 125 and year / 125. For example, 2024 is
			// stored as 24 and 16, and 24 + 16·125 = 2024. Only years 2016..2100 are accepted.
			lo = ReadVarMemory(ralnoTiaOffset+3);
			mi = ReadVarMemory(ralnoTiaOffset+4);
			day1 = ReadVarMemory(ralnoTiaOffset+5);
			year1 = ReadVarMemory(ralnoTiaOffset+6);
			if (lo == -1 || mi == -1 || day1 == -1 || year1 == -1) return new DateTime(1900, 1, 1);
			var year = day1 + year1 * 125;
			int month = lo;
			int day = mi;

			if (month < 1 || month > 12 || day < 1 || day > 31 || year < 2016 || year > 2100)
			{
				Program.trace(string.Format("תאריך התפוגה אינו תקין {0}/{1}/{2}", day, month, year), "תקלה", 0x240, "ReadDate");
				return new DateTime(1900, 1, 1);
			}
			{
				date = AdjustedTime.Now;
				try
				{
					date = new System.DateTime(year, month, day);
				}
				catch { date = AdjustedTime.Now; }
			}
			// The result is the earlier of this date and the remaining-days date.
			time = ReadRemainingDaysDate();
			if (date>time) date=time;

			return date;
		}

		/// <summary>
		/// Word 37 is the high digit here: words 37 = 2 and 38 = 40 give 2·125 + 40 = 290.
		/// </summary>
		public static int readNumberOfRemainingDays() {
			int lo,mi;
			lo = ReadVarMemory(ralnoTiaOffset+1);
			mi = ReadVarMemory(ralnoTiaOffset+2);
			if (lo == -1 || mi == -1 ) return -1;
			return mi + lo * 125;
		}

		public static DateTime ReadRemainingDaysDate() {
			var days = readNumberOfRemainingDays();
			// A count outside 1..2048 returns 1900-01-01, which every comparison in this class
			// treats as expired.
			if (days < 1 ||days > 2048) return new DateTime(1900, 1, 1);
			return AdjustedTime.Now.AddDays(days);
		}

		/// <summary>
		/// Takes the earlier of ReadDate and ReadRemainingDaysDate. If that date is still ahead of
		/// now, its distance in days is stored; a zero span returns false with nothing written.
		/// </summary>
		public static bool WriteRemainingDaysFromToday(bool validate = false) {
			var earlyDate = ReadDate();
			var expDate = ReadRemainingDaysDate();
			if (expDate < earlyDate) earlyDate = expDate;
			var days = earlyDate > AdjustedTime.Now ? earlyDate.Subtract(AdjustedTime.Now) : new TimeSpan(0);
			return (days.TotalDays > 0) && WriteRemainingDays(days, validate); 
		}
		public static bool WriteRemainingDays(TimeSpan span, bool validate=false) {
			var currV=ReadVarMemory(ralnoTiaOffset+2)+ReadVarMemory(ralnoTiaOffset+1)*125;
			// TotalDays is truncated and one is added, so a span of 9.5 days stores 10.
			var newV = (int)span.TotalDays+1;
			if (currV==newV) return true;// nothing to update
			// With validate set, the count can only stay the same or shrink.
			if (validate && currV<newV) newV=currV;
			// This is the inverse of readNumberOfRemainingDays: 290 gives 2 in word 37 and 40 in
			// word 38.
			int lo = newV / (125);
			int mi = newV % (125);
			return (WriteVarMemory(ralnoTiaOffset + 1, (ushort)lo) && WriteVarMemory(ralnoTiaOffset + 2, (ushort)mi));
		}

		/// <summary>
		/// This is the inverse of the word layout ReadDate reads: 2024-05-07 writes 5, 7, 24 and 16
		/// to words 39..42.
		/// </summary>
		public static bool WriteDate(DateTime date) {
			int lo = (byte)date.Month;
			int mi = (byte)date.Day;
			int hi = date.Year / 125;
			int day = date.Year % 125;
			return (WriteVarMemory(ralnoTiaOffset + 3, (ushort)lo) && WriteVarMemory(ralnoTiaOffset + 4, (ushort)mi) && WriteVarMemory(ralnoTiaOffset + 5, (ushort)day) && WriteVarMemory(ralnoTiaOffset + 6, (ushort)hi));
		}

		/// <summary>
		/// Writes into the registry memory. call sparingly.
		/// </summary>
		public static bool WriteVarMemory(ushort index, ushort Value) {
			// Accepts words 35..55, mapped to slots 1..21; word 35 lands on the packed expiry date
			// in slot 1. The value is stored as an unsigned 16-bit number, and the result is
			// whether the full-buffer save succeeded.
			if ((index>=0)&&(index<=MaxIndex)) {
				var regIndex = 2 + index - (ralnoTiaOffset);
				if (regIndex>0 && regIndex < registryData.Length){
					registryData[regIndex]=Value;
					return writeDataToRegistry();
				}
			}
			return false;
		}
		
		/// <summary>
		/// Lists words 36..54 with their low 16 bits, starting a new line after 40, 45 and 50. The
		/// list is written to the console and shown in a message box.
		/// </summary>
		public static void ReadAllMemory(bool check = false) {
			var output = "";
			if (check && !CheckForKey(false))
				output = "License Not Found";
			else {
				for (ushort i = 36; i < 55; i++) {
					ReadVarMemory(i);
					output += string.Format("{0}={1},   ", i, ReturnValue1);
					if ((i > 0) && (i % 5 == 0))
						output += Environment.NewLine;
				}
			}
			Console.WriteLine(output);
			frmMsgBox.Show(output, null);
		}
		
		static bool WriteAuthorizeOk = false;
		private static bool WriteAuthorize(bool forceDllCall = false) { return WriteAuthorizeOk; }

		static bool ReadAuthorizeOk = false;
		static bool cachedIsKeyPresent = false;
		static bool isKeyPresentLoaded = false;
		/// <summary>
		/// Extra entropy passed to every DPAPI Protect and Unprotect call here. Data saved under
		/// one entropy value cannot be decrypted after it changes.
		/// </summary>
		static byte[] entropy = Encoding.Unicode.GetBytes("ENTROPY_PLACEHOLDER");
		
		/// <summary>
		/// Sends READAUTH once and caches success; forceDllCall sends it again. The method fails at
		/// once when no key is present.
		/// </summary>
		private static bool ReadAuthorize(bool forceDllCall = false) {
			if (!isKeyPresent())
				return false;
			if (!ReadAuthorizeOk | forceDllCall)
			{
				KTASK(READAUTH, READCODE1, READCODE2, READCODE3);
				if (LastDllErr != 0)
				{
					Console.WriteLine("KTASK(READAUTH) failure");
				}
				ReadAuthorizeOk = (LastDllErr == 0);
			}
			return ReadAuthorizeOk;
		}
		/// <summary>
		/// The first call decides the answer for the rest of the process, and CheckForKey can also
		/// preset it to false. When KLCHECK returns one of the accepted codes, the reply halves are
		/// mixed by rotation and XOR into a second command, whose reply must equal the two ClientID
		/// codes.
		/// </summary>
		private static bool isKeyPresent() { 
			if (isKeyPresentLoaded)
				return cachedIsKeyPresent;

			int err = KTASK(KLCHECK, ValidateCode1, ValidateCode2, ValidateCode3);
			if (err == KEY_ERROR_NOKEYLOK || err == KEY_ERROR_NOERROR || err == KEY_ERROR_NOKEYLOK_ALSO || err == KEY_ERROR_NOLEASEDATE || err == KEY_ERROR_LEASEDATEBAD || err == KEY_ERROR_FSDATEBAD)
			{
				// The rotation counts and finX come from the unmodified halves. ret1 combines the
				// rotated low half with the still-unrotated high half, so reordering these lines
				// changes the command that is sent.
				short rotateL = (short)((short)(ReturnValue2 & 7));
				short rotateR = (short)((short)(ReturnValue1 & 15));
				ushort finX = (ushort)(ReturnValue1 ^ ReturnValue2);
				RotateLeft(ref ReturnValue1, rotateL);
				ushort ret1 = (ushort)(ReturnValue1 ^ (ushort)(READCODE3) ^ ReturnValue2);
				RotateLeft(ref ReturnValue2, rotateR);
				ushort ret2 = (ushort)(ReturnValue2);
				// This call overwrites ReturnValue1 and ReturnValue2 with the reply that the next
				// line compares.
				KTASK(ret1, ret2, finX, 0);
				cachedIsKeyPresent = ReturnValue1 == ClientIDCode1 && ReturnValue2 == ClientIDCode2;
			} else {
				Console.WriteLine("KeyLok Error " + TranslateErr(getLastKeyError()));//No KeyLok found 
				cachedIsKeyPresent = false;
			}
			isKeyPresentLoaded = true;
			return cachedIsKeyPresent;
		}
		
		/// <summary>
		/// When the mirror lacks the signature, the registry copy is loaded; if that fails and read
		/// authorization succeeds, the key's data is copied into the mirror and the registry. A
		/// successful registry load marks the key absent, so isKeyPresent never queries the device
		/// afterwards. With validate, success needs future dates from ReadDate and
		/// ReadRemainingDaysDate, a non-zero terminal and a matching signature, and the return
		/// value then comes from WriteRemainingDaysFromToday.
		/// </summary>
		public static bool CheckForKey(bool validate = true) {
			bool success = false;
			if (getRegistrySignature() != ralnoTiaSignature) {
				if (!readDataFromRegistry())
				{
					if (ReadAuthorize())//force check since data not read
					{
						writeKeyDataToRegistry();
					}
				}
				else // continue processing with cached status
				{
					cachedIsKeyPresent = false;
					isKeyPresentLoaded = true;
				}

			}
			if (validate) {
				if ((ReadDate() > AdjustedTime.Now) && (ReadRemainingDaysDate() > AdjustedTime.Now) && (readTerminal()!=0)){
					success = (readSignature() == ralnoTiaSignature);
				}
			} else success = true;
			if (success & validate) {
				return WriteRemainingDaysFromToday();
			}
			return success;
		}
		/// <summary>
		/// Clears the shared result fields, calls kFunc and fills the fields only when the error
		/// read afterwards is zero; it returns that error. A thrown exception, for example when the
		/// DLL cannot be loaded, is recorded as KEY_ERROR_NOKEYLOK.
		/// </summary>
		private static int KTASK(ushort Arg1, ushort Arg2, ushort Arg3, ushort Arg4) {
			ReturnValue1 = 0;
			ReturnValue2 = 0;
			ReturnValue = 0;
			try {
				int lArg1 = Arg1, lArg2 = Arg2, lArg3 = Arg3, lArg4 = Arg4;
				if (lArg1 < 0) lArg1 += 65536;
				if (lArg2 < 0) lArg2 += 65536;
				if (lArg3 < 0) lArg3 += 65536;
				if (lArg4 < 0) lArg4 += 65536;

				int value;
				value = kFunc(lArg1, lArg2, lArg3, lArg4);
				// When getLastKeyError reports 0, the value passed in is kept as the result.
				LastDllErr = ShowLastKeyError(LastDllErr);
				if (LastDllErr != KEY_ERROR_NOERROR) {
					Program.trace(string.Format("KeyLok Error #{0:X}:{1}", LastDllErr, TranslateErr(LastDllErr)));
				} else {
					ReturnValue = value;
					ReturnValue1 = (ushort)(value & 0xffff);
					ReturnValue2 = (ushort)((value & 0xffff0000) >> 16);
				}
			} 
			catch {
				LastDllErr = ShowLastKeyError(KEY_ERROR_NOKEYLOK);
			}
			return LastDllErr;
		}
		/// <summary>
		/// Produces text for console and trace output. Unknown codes are shown in hexadecimal.
		/// </summary>
		private static String TranslateErr(int lastDllErr) {
			switch (lastDllErr) {
				case 0: return "No Error";
				case 536870917: return "Read Auth wrong or not done";
				case 5: return "The session limit has been reached.";
				case 536870916: return "The Security Device failed to Authenticate (WRONGKEYLOK).";
				case 536870914: return "This Security Device found old version of Driver.";
				case 536870915: return "This Security Device KFUNC Command was not recognized by the driver.";
				case 536870918: return "The Security Device Memory Write has not been authorized.";
				case 536870919: return "The Security Device Address is out of range.";
				case 536870920: return "The counter was already fully counted down to zero.";
				case 536870921: return "This Security Device failed the internal Write Timeout Test.";
				case 536870930: return "This Security Device failed the internal Write Timeout Test.";
				case 2: return "The Security Device failed to Authenticate (NOKEYLOK_ALSO).";
				case 536870913: return "All network sessions in use";
				case 536870922: return "No keytag present";
				case 536870928: return "Lease Expiration";
				case 536870929: return "System Date Setback Error";
				case 536870931: return "Lease Date Bad";
				case 536870932: return "FS Date Bad";
				default: return string.Format("Unknown error code {0:X}", lastDllErr);
			}
		}
		
		/// <summary>
		/// Rotates a 16-bit value left by count bits, moving the top bit into bit 0, using signed
		/// 16-bit arithmetic. For example, 0x8001 rotated by 1 becomes 0x0003, and a count of 0
		/// leaves the value unchanged.
		/// </summary>
		private static void RotateLeft(ref ushort argument, short count) {
			long current = argument;
			for (short i = 1; i <= count; i++) {
				if (current < 0) current = current - 4294901760;
				long c = current & 32768;
				c = (c == 32768) ? 1 : 0;
				current *= 2;
				if (current < -32768) current += 65536;
				if (current > 32767) current -= 65536;
				current += c;
			}
			if (current > 32767) current -= 65536;
			argument = (ushort)current;
		}

		/// <summary>
		/// Falls back to the argument when the driver reports 0, and to NOKEYLOK when the call
		/// throws. The codes isKeyPresent tolerates, along with NOREADAUTH and SYSDATESETBK, pass
		/// silently; any other code shows a message box. The resulting code is returned.
		/// </summary>
		private static int ShowLastKeyError(int lastDllError = KEY_ERROR_NOERROR) {
			int iError = KEY_ERROR_NOKEYLOK;
			try {
				iError = getLastKeyError();
			} catch {
				iError = KEY_ERROR_NOKEYLOK;
			}
			if (iError == 0) iError = lastDllError;

			if ((iError != KEY_ERROR_NOERROR) && (iError != KEY_ERROR_NOKEYLOK) && (iError != KEY_ERROR_NOKEYLOK_ALSO) && (iError != KEY_ERROR_NOLEASEDATE) && (iError != KEY_ERROR_LEASEDATEBAD) && (iError != KEY_ERROR_FSDATEBAD)) {
				switch (iError) {
					case KEY_ERROR_NOREADAUTH: break;
					case KEY_ERROR_NO_SESSIONS: frmMsgBox.Show("The session limit has been reached.", "Security Device Error"); break;
					case KEY_ERROR_WRONGKEYLOK: frmMsgBox.Show("The Security Device failed to Authenticate.", "Security Device Error"); break;
					case KEY_ERROR_BADVERSION: frmMsgBox.Show("This Security Device found old version of Driver.", "Security Device Error"); break;
					case KEY_ERROR_BADFUNC: frmMsgBox.Show("This Security Device KFUNC Command was not recognized by the driver.", "Security Device Error"); break;
					case KEY_ERROR_NOWRITEAUTH: frmMsgBox.Show("The Security Device Memory Write has not been authorized.", "Security Device Error"); break;
					case KEY_ERROR_INVALIDADDRESS: frmMsgBox.Show("The Security Device Address is out of range.", "Security Device Error"); break;
					case KEY_ERROR_NOCOUNTSLEFT: frmMsgBox.Show("The counter was already fully counted down to zero.", "Security Device Error"); break;
					case KEY_ERROR_WRITETIMEOUT: frmMsgBox.Show("This Security Device failed the internal Write Timeout Test.", "Security Device Error"); break;
					case KEY_ERROR_NOLEASEDATE: frmMsgBox.Show("This Security Device failed the internal Write Timeout Test.", "Security Device Error"); break;
					default: if (iError != KEY_ERROR_SYSDATESETBK) frmMsgBox.Show("Unrecognized Security Device error has occurred - Error " + iError.ToString(), "Security Device Error");
							break;
				}
			}
			return iError;
		}

		#region  Encryption


		/// <summary>
		/// Converts the secure string to plain text, encrypts its UTF-16 bytes for the current user
		/// and returns Base64. DecryptString reverses this and returns an empty SecureString on any
		/// failure.
		/// </summary>
		public static string EncryptString(SecureString input) {
			return Convert.ToBase64String(T.Protect(Encoding.Unicode.GetBytes(ToInsecureString(input)),entropy,Enc.CurrentUser));
		}
		public static byte[] EncryptData(byte[] input) {
			return T.Protect(input,entropy,Enc.CurrentUser);
		}
		public static byte[] DecryptData(byte[] input) {
			return T.Unprotect(input,entropy,Enc.CurrentUser);
		}
		public static SecureString DecryptString(string encryptedData) {
			try {
				byte[] decryptedData = T.Unprotect(Convert.FromBase64String(encryptedData),entropy,Enc.CurrentUser);
				return ToSecureString(Encoding.Unicode.GetString(decryptedData));
			} catch {
				return new SecureString();
			}
		}
		public static SecureString ToSecureString(string input) {
			SecureString secure = new SecureString();
			foreach (char c in input)
				secure.AppendChar(c);
			// The returned string is read-only, so callers cannot append to it.
			secure.MakeReadOnly();
			return secure;
		}
		public static String ToInsecureString(SecureString input) {
			string returnValue = string.Empty;
			// The BSTR copy is zeroed and freed in the finally block, even when the conversion
			// throws.
			IntPtr ptr = Marshal.SecureStringToBSTR(input);
			try {
				returnValue = Marshal.PtrToStringBSTR(ptr);
			} finally {
				Marshal.ZeroFreeBSTR(ptr);
			}
			return returnValue;
		}


		#endregion
	}
}
