/*
 * Keeps license state in static fields and forwards license operations to handlers that other code
 * attaches through four events. The static constructor sets the starting state: unlicensed, all
 * locks off, one use of one, and an expiration of the moment the type is first used. Each
 * operation method calls its handler when one is attached and otherwise gives a fixed fallback, so
 * with nothing attached the class only stores what its setters are given. The properties read and
 * write the fields without any checks.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;

public partial class LicenseStatus
{
	private static bool licensed;
	private static bool evaluationLockEnabled;
	private static bool expirationDateLockEnabled;
	private static bool numberOfUsesLockEnabled;
	private static bool numberOfInstancesLockEnabled;
	private static bool hardwareLockEnabled;
	private static int evaluationTime;
	private static int evaluationTimeCurrent;
	private static string hardwareId;
	private static string licenseHardwareId;
	private static int numberOfUses;
	private static int numberOfInstances;
	private static int numberOfUsesCurrent;
	private static LimitType evaluationType;
	private static System.DateTime expirationDate;
	private static SortedList keyValueList;
	/// <summary>
	/// Starts as an empty array rather than null and changes only through the License setter.
	/// </summary>
	private static byte[] license;
	/// <summary>
	/// Each delegate field holds every handler attached through its event, combined into one
	/// multicast delegate, and is null when none is attached.
	/// </summary>
	private static InvalidateLicenseEventHandler invalidateLicenseHandler;
	private static CheckConfirmationCodeEventHandler checkConfirmationCodeHandler;
	private static LoadLicenseEventHandler loadLicenseHandler;
	private static ReactivateLicenseEventHandler reactivateLicenseHandler;

	/// <summary>
	/// The private constructor keeps the class from being instantiated; all state is static.
	/// </summary>
	private LicenseStatus()
	{
	}

	static LicenseStatus()
	{
		licensed = false;
		evaluationLockEnabled = false;
		expirationDateLockEnabled = false;
		numberOfUsesLockEnabled = false;
		numberOfInstancesLockEnabled = false;
		hardwareLockEnabled = false;
		evaluationTime = 0;
		evaluationTimeCurrent = 0;
		// Both IDs start as the same string, so they compare equal until one of them is set.
		hardwareId = "####-####-####-####-####";
		licenseHardwareId = "####-####-####-####-####";
		numberOfUses = 1;
		numberOfInstances = 0;
		numberOfUsesCurrent = 1;
		evaluationType = LimitType.Trial_Days;
		// DateTime.Now is read once, when the type initialises, so the default expiration is that
		// moment.
		expirationDate = DateTime.Now;
		keyValueList = new SortedList();
		byte[] buffer1 = new byte[0];
		license = buffer1;
	}

	public static event InvalidateLicenseEventHandler InvalidateLicenseEvent
	{
		// Synchronized on a static accessor locks on the type, so two threads adding or removing
		// at once cannot lose a handler during the read, combine and write of the field.
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			invalidateLicenseHandler = (InvalidateLicenseEventHandler) Delegate.Combine(invalidateLicenseHandler, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			invalidateLicenseHandler = (InvalidateLicenseEventHandler) Delegate.Remove(invalidateLicenseHandler, value);
		}
	}

	/// <summary>
	/// With several handlers attached, the multicast call runs them all and returns the string of
	/// the last one; with none it returns an empty string.
	/// </summary>
	public static string InvalidateLicense()
	{
		if (invalidateLicenseHandler != null)
		{
			return invalidateLicenseHandler();
		}
		return "";
	}

	public static event CheckConfirmationCodeEventHandler CheckConfirmationCodeEvent
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			checkConfirmationCodeHandler = (CheckConfirmationCodeEventHandler) Delegate.Combine(checkConfirmationCodeHandler, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			checkConfirmationCodeHandler = (CheckConfirmationCodeEventHandler) Delegate.Remove(checkConfirmationCodeHandler, value);
		}
	}

	/// <summary>
	/// Returns false when no handler is attached, otherwise the result of the last attached
	/// handler.
	/// </summary>
	public static bool CheckConfirmationCode(string harwareID, string confirmationCode)
	{
		if (checkConfirmationCodeHandler != null)
		{
			return checkConfirmationCodeHandler(harwareID, confirmationCode);
		}
		return false;
	}

	public static event LoadLicenseEventHandler LoadLicenseEvent
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			loadLicenseHandler = (LoadLicenseEventHandler) Delegate.Combine(loadLicenseHandler, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			loadLicenseHandler = (LoadLicenseEventHandler) Delegate.Remove(loadLicenseHandler, value);
		}
	}

	/// <summary>
	/// Does nothing when no handler is attached; the bytes go only to the handlers, not to the
	/// License property.
	/// </summary>
	public static void LoadLicense(byte[] license)
	{
		if (loadLicenseHandler != null)
		{
			loadLicenseHandler(license);
		}
	}

	public static event ReactivateLicenseEventHandler ReactivateLicenseEvent
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			reactivateLicenseHandler = (ReactivateLicenseEventHandler) Delegate.Combine(reactivateLicenseHandler, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			reactivateLicenseHandler = (ReactivateLicenseEventHandler) Delegate.Remove(reactivateLicenseHandler, value);
		}
	}

	public static bool ReactivateLicense(string code)
	{
		if (reactivateLicenseHandler != null)
		{
			return reactivateLicenseHandler(code);
		}
		return false;
	}

	/// <summary>
	/// The file is opened only when a load handler is attached, so with none even a missing file
	/// raises no error.
	/// </summary>
	public static void LoadLicense(string filename)
	{
		if (loadLicenseHandler != null)
		{
			FileStream stream1 = new FileStream(filename, FileMode.Open, FileAccess.Read);
			// The buffer is sized to the whole file, filled in one read call, and handed on after
			// the stream is closed.
			byte[] buffer1 = new byte[(int) stream1.Length];
			stream1.Read(buffer1, 0, buffer1.Length);
			stream1.Close();
			LoadLicense(buffer1);
		}
	}

	public static bool Licensed
	{
		get
		{
			return licensed;
		}
		set
		{
			licensed = value;
		}
	}

	public static string HardwareID
	{
		get
		{
			return hardwareId;
		}
		set
		{
			hardwareId = value;
		}
	}

	public static string License_HardwareID
	{
		get
		{
			return licenseHardwareId;
		}
		set
		{
			licenseHardwareId = value;
		}
	}

	public static bool Evaluation_Lock_Enabled
	{
		get
		{
			return evaluationLockEnabled;
		}
		set
		{
			evaluationLockEnabled = value;
		}
	}

	public static bool Expiration_Date_Lock_Enable
	{
		get
		{
			return expirationDateLockEnabled;
		}
		set
		{
			expirationDateLockEnabled = value;
		}
	}

	public static bool Number_Of_Uses_Lock_Enable
	{
		get
		{
			return numberOfUsesLockEnabled;
		}
		set
		{
			numberOfUsesLockEnabled = value;
		}
	}

	public static bool Number_Of_Instances_Lock_Enable
	{
		get
		{
			return numberOfInstancesLockEnabled;
		}
		set
		{
			numberOfInstancesLockEnabled = value;
		}
	}

	public static bool Hardware_Lock_Enabled
	{
		get
		{
			return hardwareLockEnabled;
		}
		set
		{
			hardwareLockEnabled = value;
		}
	}

	public static int Evaluation_Time
	{
		get
		{
			return evaluationTime;
		}
		set
		{
			evaluationTime = value;
		}
	}

	/// <summary>
	/// Nothing here keeps the current count within Evaluation_Time; the two values are set
	/// separately.
	/// </summary>
	public static int Evaluation_Time_Current
	{
		get
		{
			return evaluationTimeCurrent;
		}
		set
		{
			evaluationTimeCurrent = value;
		}
	}

	public static int Number_Of_Uses_Current
	{
		get
		{
			return numberOfUsesCurrent;
		}
		set
		{
			numberOfUsesCurrent = value;
		}
	}

	public static int Number_Of_Uses
	{
		get
		{
			return numberOfUses;
		}
		set
		{
			numberOfUses = value;
		}
	}

	public static int Number_Of_Instances
	{
		get
		{
			return numberOfInstances;
		}
		set
		{
			numberOfInstances = value;
		}
	}

	public static LimitType Evaluation_Type
	{
		get
		{
			return evaluationType;
		}
		set
		{
			evaluationType = value;
		}
	}

	public static byte[] License
	{
		get
		{
			return license;
		}
		set
		{
			license = value;
		}
	}

	public static DateTime Expiration_Date
	{
		get
		{
			return expirationDate;
		}
		set
		{
			expirationDate = value;
		}
	}

	/// <summary>
	/// A SortedList enumerates its entries in key order, not in the order they were added.
	/// </summary>
	public static SortedList KeyValueList
	{
		get
		{
			return keyValueList;
		}
		set
		{
			keyValueList = value;
		}
	}

	/// <summary>
	/// The four delegate types fix the handler shapes: a check returning bool, an invalidation
	/// returning a string, a load taking the raw bytes and a reactivation taking a code.
	/// </summary>
	public delegate bool CheckConfirmationCodeEventHandler(string harwareID, string confirmationCode);

	public delegate string InvalidateLicenseEventHandler();

	public delegate void LoadLicenseEventHandler(byte[] license);

	public delegate bool ReactivateLicenseEventHandler(string code);
}
