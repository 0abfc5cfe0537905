/*
 * Holds process-wide license state in static fields, exposed through plain get/set properties. It
 * passes four license operations (invalidate, check confirmation code, load, reactivate) to
 * handlers that other code attaches through static events. Each public operation calls its handler
 * if one is attached, and otherwise falls back to a fixed answer: an empty string, false, or
 * nothing. The properties do no checking, so whoever sets them decides what the values mean.
 * Loading from a file reads the bytes and hands them to the same load handler as the byte-array
 * overload.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
/// Unit in which an evaluation period is counted; Trial_Days has the value 0 and is the default for
/// Evaluation_Type.
/// </summary>
public enum EvaluationType : int
{
	Trial_Days,
	Runtime_Minutes
}

//###################################################################

public partial class License2
{
	/// <summary>
	/// Every lock flag starts off and isLicensed starts false, so until something sets them the
	/// class reports an unlicensed state with no locks enabled.
	/// </summary>
	private static bool isLicensed = false;
	private static bool evaluation_Lock_Enabled = false;
	private static bool expirationDateLockEnabled = false;
	private static bool numberOfUsesLockEnabled = false;
	private static bool numberOfInstancesLockEnabled = false;
	private static bool hardwareLockEnabled = false;

	private static int evaluationTime = 0;
	private static int evaluationTimeCurrent = 0;
	private static string hardwareID = "####-####-####-####-####";
	private static string licenseHardwareID = "####-####-####-####-####";
	/// <summary>
	/// Both use counts start at 1 and the instance count at 0; the properties below store them
	/// without comparing or incrementing them.
	/// </summary>
	private static int numberOfUses = 1;
	private static int numberOfInstances = 0;
	private static int numberOfUsesCurrent = 1;
	private static EvaluationType evaluation_Type = EvaluationType.Trial_Days;
	/// <summary>
	/// Set once when the type initializes, so the default expiration is the moment the class was
	/// first touched.
	/// </summary>
	private static DateTime expirationDate = DateTime.Now;
	/// <summary>
	/// Handed out by reference through KeyValueList, so every caller reads and edits this same
	/// instance.
	/// </summary>
	private static SortedList keyValueList = new SortedList();
	/// <summary>
	/// Starts as an empty array rather than null, so readers of License get a zero-length array
	/// before any license is stored.
	/// </summary>
	private static byte[] license = new byte[] { };

	public delegate bool CheckConfirmationCodeEventHandler(string harwareID, string confirmationCode);
	public delegate string InvalidateLicenseEventHandler();
	public delegate void LoadLicenseEventHandler(byte[] license);
	public delegate bool ReactivateLicenseEventHandler(string code);

	/// <summary>
	/// The private constructor keeps callers from creating instances; everything is used through
	/// the static members.
	/// </summary>
	private License2()
	{
	}

	//---------------------------

	private static InvalidateLicenseEventHandler invalidateLicenseHandler;

	public static event InvalidateLicenseEventHandler InvalidateLicenseEvent
	{
		// Synchronized on a static accessor locks on the License2 type, so concurrent adds and
		// removes cannot lose a subscriber during the read-combine-write of the handler field.
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			// Delegate.Combine chains handlers; with more than one attached, invoking the chain
			// runs each in order and returns only the last one's string.
			invalidateLicenseHandler = (InvalidateLicenseEventHandler)Delegate.Combine((Delegate)invalidateLicenseHandler, (Delegate)value);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			invalidateLicenseHandler = (InvalidateLicenseEventHandler)Delegate.Remove((Delegate)invalidateLicenseHandler, (Delegate)value);
		}
	}

	//---------------------------

	public static string InvalidateLicense()
	{
		// With no handler attached the answer is an empty string.
		if (invalidateLicenseHandler != null)
		{
			return invalidateLicenseHandler();
		}
		return "";
	}

	//---------------------------

	private static CheckConfirmationCodeEventHandler checkConfirmationCodeHandler;

	public static event CheckConfirmationCodeEventHandler CheckConfirmationCodeEvent
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			checkConfirmationCodeHandler =
				(CheckConfirmationCodeEventHandler)Delegate.Combine(checkConfirmationCodeHandler, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			checkConfirmationCodeHandler = (CheckConfirmationCodeEventHandler)Delegate.Remove(checkConfirmationCodeHandler, value);
		}
	}

	//---------------------------

	public static bool CheckConfirmationCode(string harwareID, string confirmationCode)
	{
		// Returns false when nothing is attached, so a code counts as rejected unless a handler
		// accepts it; with several handlers only the last one's result counts.
		if (checkConfirmationCodeHandler != null)
		{
			return checkConfirmationCodeHandler(harwareID, confirmationCode);
		}
		return false;
	}

	//---------------------------

	private static LoadLicenseEventHandler loadLicenseHandler;

	public static event LoadLicenseEventHandler LoadLicenseEvent
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			loadLicenseHandler = (LoadLicenseEventHandler)Delegate.Combine(loadLicenseHandler, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			loadLicenseHandler = (LoadLicenseEventHandler)Delegate.Remove(loadLicenseHandler, value);
		}
	}

	//---------------------------

	public static void LoadLicense(byte[] license)
	{
		// With no handler attached the call does nothing with the bytes.
		if (loadLicenseHandler != null)
		{
			loadLicenseHandler(license);
		}
	}

	//---------------------------

	private static ReactivateLicenseEventHandler reactivateLicenseHandler;

	public static event ReactivateLicenseEventHandler ReactivateLicenseEvent
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			reactivateLicenseHandler = (ReactivateLicenseEventHandler)Delegate.Combine(reactivateLicenseHandler, (Delegate)value);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			reactivateLicenseHandler = (ReactivateLicenseEventHandler)Delegate.Remove(reactivateLicenseHandler, (Delegate)value);
		}
	}

	//---------------------------

	public static bool ReactivateLicense(string code)
	{
		// False when no handler is attached; with several handlers, the last one's result is
		// returned.
		if (reactivateLicenseHandler != null)
		{
			return (reactivateLicenseHandler(code));
		}
		return false;
	}

	//---------------------------

	public static void LoadLicense(string filename)
	{
		// The file is opened only when a load handler is attached; otherwise the filename is not
		// used at all.
		if (loadLicenseHandler != null)
		{
			// FileMode.Open throws when the file does not exist.
			FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
			// This local array hides the static license field, so the bytes go to the handler and
			// not into License.
			byte[] license = new byte[fs.Length];
			fs.Read(license, 0, license.Length);
			fs.Close();

			// Goes through the byte-array overload, which invokes the load handler.
			LoadLicense(license);
		}
	}

	//---------------------------

	public static bool Licensed
	{
		// A plain flag with no check behind it; whoever sets it decides what being licensed means.
		get { return isLicensed; }
		set { isLicensed = value; }
	}

	//---------------------------

	public static string HardwareID
	{
		// The getter and setter do no comparison with License_HardwareID; both start as the same
		// placeholder string.
		get { return hardwareID; }
		set { hardwareID = value; }
	}

	//---------------------------

	public static string License_HardwareID
	{
		get { return licenseHardwareID; }
		set { licenseHardwareID = value; }
	}

	//---------------------------

	public static bool Evaluation_Lock_Enabled
	{
		get { return evaluation_Lock_Enabled; }
		set { evaluation_Lock_Enabled = value; }
	}

	//---------------------------

	public static bool Expiration_Date_Lock_Enable
	{
		get { return expirationDateLockEnabled; }
		set { expirationDateLockEnabled = value; }
	}

	//---------------------------

	public static bool Number_Of_Uses_Lock_Enable
	{
		get { return numberOfUsesLockEnabled; }
		set { numberOfUsesLockEnabled = value; }
	}

	//---------------------------

	public static bool Number_Of_Instances_Lock_Enable
	{
		get { return numberOfInstancesLockEnabled; }
		set { numberOfInstancesLockEnabled = value; }
	}

	//---------------------------

	public static bool Hardware_Lock_Enabled
	{
		get { return hardwareLockEnabled; }
		set { hardwareLockEnabled = value; }
	}

	//---------------------------

	public static int Evaluation_Time
	{
		// No unit or bounds are enforced here; any int, including a negative one, is stored as
		// given.
		get { return evaluationTime; }
		set { evaluationTime = value; }
	}

	//---------------------------

	public static int Evaluation_Time_Current
	{
		get { return evaluationTimeCurrent; }
		set { evaluationTimeCurrent = value; }
	}

	//---------------------------

	public static int Number_Of_Uses_Current
	{
		get { return numberOfUsesCurrent; }
		set { numberOfUsesCurrent = value; }
	}

	//---------------------------

	public static int Number_Of_Uses
	{
		get { return numberOfUses; }
		set { numberOfUses = value; }
	}

	//---------------------------

	public static int Number_Of_Instances
	{
		get { return numberOfInstances; }
		set { numberOfInstances = value; }
	}

	//---------------------------

	public static EvaluationType Evaluation_Type
	{
		get { return evaluation_Type; }
		set { evaluation_Type = value; }
	}

	//---------------------------

	public static byte[] License
	{
		// Returns the stored array itself, so a caller that changes its bytes changes the shared
		// license.
		get { return license; }
		set { license = value; }
	}

	//---------------------------

	public static DateTime Expiration_Date
	{
		get { return expirationDate; }
		set { expirationDate = value; }
	}

	//---------------------------

	public static SortedList KeyValueList
	{
		// The setter accepts null, and later readers then get null instead of a list.
		get { return keyValueList; }
		set { keyValueList = value; }
	}

	//---------------------------
}
