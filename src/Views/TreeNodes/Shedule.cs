using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace bridelio.Views.TreeNodes {
	/// <summary>
	/// Two-byte block: output state in the high nibble of byte 0, sign in bit 2, offset bits 8-9 in
	/// bits 0-1, low offset byte in byte 1.
	/// </summary>
	public struct ShdSun {

		#region public properties

		/// <summary>
		/// Нужное состояние выхода с 0-й по 3-й биты.
		/// </summary>
		public Byte OutState {
			get { return mOutState; }
			set { mOutState = (Byte)(value & 0x0F); }
		}

		/// <summary>
		/// Смещение времени от времени выключения/включения, минут.
		/// </summary>
		/// <remarks>
		/// + положительное смещение - смещаем на время после.
		/// - отрицательное смещение - смещаем на время ранее.
		/// </remarks>
		public Int16 Offset {
			get { return mOffset; }
			set {
				if (value > 180) value = 180;
				mOffset = value;
			}
		}

		/// <summary>
		/// Блок оформленный для отправки в устройство.
		/// </summary>
		public Byte[] Bytes {
			get {
				Byte[] Res = new Byte[2];
				// Example: OutState 0x5, Offset -30 gives { 0x54, 0x1E }.
				Res[0] = (Byte)((mOutState << 4) | (Math.Abs(mOffset) >> 8));
				if (mOffset < 0)
					Res[0] |= 0x04;
				Res[1] = (Byte)(Math.Abs(mOffset) & 0xFF);
				return Res;
			}
			set {
				// Decoding skips the 180 clamp; magnitudes up to 1023 are accepted.
				mOutState = (Byte)(value[0] >> 4);
				mOffset = (Int16)((value[0] & 0x03) << 8);
				mOffset += value[1];
				if ((value[0] & 0x04) != 0)
					mOffset *= -1;
			}
		}

		#endregion

		#region private fields

		private Byte mOutState;
		private Int16 mOffset;

		#endregion
	};

	/// <summary>
	/// Like ShdSun but unsigned, with three high offset bits in bits 0-2 of byte 0.
	/// </summary>
	public struct ShdNight {

		#region public properties

		/// <summary>
		/// Нужное состояние выхода с 0-й по 3-й биты.
		/// </summary>
		public Byte OutState {
			get { return mOutState; }
			set { mOutState = (Byte)(value & 0x0F); }
		}

		/// <summary>
		/// Смещение времени от астрономических рассвета/заката.
		/// </summary>
		/// <remarks>
		/// + положительное смещение - смещаем на время после.
		/// - отрицательное смещение - смещаем на время ранее.
		/// </remarks>
		public UInt16 Offset {
			get { return mOffset; }
			set {
				// 24 * 60 = 1440 = 0x5A0, whose high part 0x05 fits the three bits that Bytes
				// reserves.
				if (value > 24 * 60) value = 24 * 60;
				mOffset = value;
			}
		}

		/// <summary>
		/// Блок оформленный для отправки в устройство.
		/// </summary>
		public Byte[] Bytes {
			get {
				// Example: OutState 0x3, Offset 1440 gives { 0x35, 0xA0 }.
				return new Byte[] { (Byte)((mOutState << 4) | (mOffset >> 8)), (Byte)(mOffset & 0xFF) };
			}
			set {
				mOutState = (Byte)(value[0] >> 4);
				mOffset = (UInt16)((value[0] & 0x07) << 8);
				mOffset += value[1];
			}
		}

		#endregion

		#region private fields

		private Byte mOutState;
		private UInt16 mOffset;

		#endregion
	};

	/// <summary>
	/// Byte 0 holds only the start state in its high nibble, low nibble zero; byte 1 holds the on
	/// state high and the off state low.
	/// </summary>
	public struct ShdSensor {
		#region public properties

		/// <summary>
		/// Состояние выходов при старте, с 0-го по 3-й битыю
		/// </summary>
		public Byte OutInitState {
			get { return mOutInitState; }
			set { mOutInitState = (Byte)(value & 0x0F); }
		}

		/// <summary>
		/// Состояние выходов при появлении присутствия, с 0-го по 3-й битыю
		/// </summary>
		public Byte OutOnState {
			get { return mOutOnState; }
			set { mOutOnState = (Byte)(value & 0x0F); }
		}

		/// <summary>
		/// Состояние выходов при отсутствии присутствия, с 0-го по 3-й битыю
		/// </summary>
		public Byte OutOffState {
			get { return mOutOffState; }
			set { mOutOffState = (Byte)(value & 0x0F); }
		}

		/// <summary>
		/// Блок оформленный для отправки в устройство.
		/// </summary>
		public Byte[] Bytes {
			get {
				// Example: start 0x1, on 0xF, off 0x0 gives { 0x10, 0xF0 }.
				return new Byte[] { (Byte)(mOutInitState << 4), (Byte)((mOutOnState << 4) | mOutOffState) };
			}
			set {
				mOutInitState = (Byte)(value[0] >> 4);
				mOutOnState = (Byte)(value[1] >> 4);
				mOutOffState = (Byte)(value[1] & 0x0F);
			}
		}

		#endregion

		#region private fields

		private Byte mOutInitState;
		private Byte mOutOnState;
		private Byte mOutOffState;

		#endregion
	};

	/// <summary>
	/// Two-byte block: day type in bits 6-7 of byte 0, a ten-bit offset in the rest.
	/// </summary>
	public struct ShdExclusion {
		public enum DayTypes : byte {
			W = 0x00,
			H = 0x01,
			F = 0x02,
			S = 0x03
		}

		/// <summary>
		/// Способ расчёта времени для исключения.
		/// </summary>
		public Byte DayType {
			get { return mDayType; }
			// Four bits are kept here, but Bytes stores only two, so only the DayTypes values 0-3
			// survive a round trip.
			set { mDayType = (Byte)(value & 0x0F); }
		}
		/// <summary>
		/// Время исключения от начала суток. Каждый шаг по 15 минут.
		/// </summary>
		public UInt16 Offset {
			get { return mOffset; }
			set {
				// 396 = 0x18C, which fits the ten offset bits.
				if (value > 396) value = 396;
				mOffset = value;
			}
		}
		/// <summary>
		/// Блок оформленный для отправки в устройство.
		/// </summary>
		public Byte[] Bytes {
			get {
				// Example: DayType H, Offset 396 gives { 0x41, 0x8C }.
				return new Byte[] { (Byte)((mDayType << 6) | (mOffset >> 8)), (Byte)(mOffset & 0xFF) };
			}
			set {
				mDayType = (Byte)(value[0] >> 6);
				mOffset = (UInt16)((value[0] & 0x03) << 8);
				mOffset += value[1];
			}
		}

		#region private fields

		private Byte mDayType;
		private UInt16 mOffset;

		#endregion
	}

	/// <summary>
	/// Класс работающий с расписанием.
	/// </summary>
	public struct Shedule {
		#region public properties

		/// <summary>
		/// Комбинация управляющих выходов.
		/// </summary>
		public Byte OutAllow {
			get { return mOutAllow; }
			// OutAllow and MngAllow share one byte as its high and low nibbles, so each keeps four
			// bits.
			set { mOutAllow = (Byte)(value & 0x0F); }
		}

		/// <summary>
		/// Разрешение для кнопок и ситстемы управления
		/// </summary>
		public Byte MngAllow {
			get { return mMngAllow; }
			set { mMngAllow = (Byte)(value & 0x0F); }
		}

		/// <summary>
		/// Загрузка расписания из файла
		/// </summary>
		/// <param name="fileName">Имя файла</param>
		/// <returns>Новое расписание загруженное из файла</returns>
		/// <exception cref="FileLoadException">
		/// Ошибка: 
		/// - при некорректной длинне файла
		/// - нет прав доступап к файлу
		/// - файл не доступе для записи
		/// - нет доступа
		/// - файл пуст
		/// - внутренняя ошибка
		/// </exception>
		public static Shedule FromFile(string fileName) {
			// A missing file throws from Length. Files over 170 bytes are rejected, which leaves
			// room for 64 exclusions after the 42 fixed bytes. A file under 42 bytes fails inside
			// the Bytes setter, not with FileLoadException.
			FileInfo Fi = new FileInfo(fileName);
			if (Fi.Length > 170)
				throw new FileLoadException();
			return new Shedule { Bytes = File.ReadAllBytes(fileName) };
		}

		/// <summary>
		/// Блок оправки в устройство без кода операции.
		/// </summary>
		public Byte[] Bytes {
			get {
				using (MemoryStream Ms = new MemoryStream(168)) {
					BinaryWriter Bw = new BinaryWriter(Ms);
					// Layout: the allow byte, Year, then twenty two-byte blocks in W, H, F, S
					// order, 42 bytes before the exclusions. The setter must read in exactly this
					// order.
					Bw.Write((Byte)((mOutAllow << 4) | mMngAllow));
					Bw.Write(Year);
					Bw.Write(SunUpW.Bytes);
					Bw.Write(SunUpH.Bytes);
					Bw.Write(SunUpF.Bytes);
					Bw.Write(SunUpS.Bytes);
					Bw.Write(SunDownW.Bytes);
					Bw.Write(SunDownH.Bytes);
					Bw.Write(SunDownF.Bytes);
					Bw.Write(SunDownS.Bytes);
					Bw.Write(NightBegW.Bytes);
					Bw.Write(NightBegH.Bytes);
					Bw.Write(NightBegF.Bytes);
					Bw.Write(NightBegS.Bytes);
					Bw.Write(NightEndW.Bytes);
					Bw.Write(NightEndH.Bytes);
					Bw.Write(NightEndF.Bytes);
					Bw.Write(NightEndS.Bytes);
					Bw.Write(SensorW.Bytes);
					Bw.Write(SensorH.Bytes);
					Bw.Write(SensorF.Bytes);
					Bw.Write(SensorS.Bytes);
					// A null Exclusion writes no tail. The setter always yields an array, which is
					// empty when there is no tail.
					if (Exclusion != null)
						foreach (ShdExclusion E in Exclusion)
							Bw.Write(E.Bytes);
					return Ms.ToArray();
				}
			}
			set {
				using (MemoryStream Ms = new MemoryStream(value)) {
					BinaryReader Br = new BinaryReader(Ms);
					Byte Temp = Br.ReadByte();
					mOutAllow = (Byte)(Temp >> 4);
					mMngAllow = (Byte)(Temp & 0x0F);
					Year = Br.ReadByte();
					// SunUpW and the others are fields, so assigning their Bytes changes them in
					// place. As properties this would act on a copy and not compile.
					SunUpW.Bytes = Br.ReadBytes(2);
					SunUpH.Bytes = Br.ReadBytes(2);
					SunUpF.Bytes = Br.ReadBytes(2);
					SunUpS.Bytes = Br.ReadBytes(2);
					SunDownW.Bytes = Br.ReadBytes(2);
					SunDownH.Bytes = Br.ReadBytes(2);
					SunDownF.Bytes = Br.ReadBytes(2);
					SunDownS.Bytes = Br.ReadBytes(2);
					NightBegW.Bytes = Br.ReadBytes(2);
					NightBegH.Bytes = Br.ReadBytes(2);
					NightBegF.Bytes = Br.ReadBytes(2);
					NightBegS.Bytes = Br.ReadBytes(2);
					NightEndW.Bytes = Br.ReadBytes(2);
					NightEndH.Bytes = Br.ReadBytes(2);
					NightEndF.Bytes = Br.ReadBytes(2);
					NightEndS.Bytes = Br.ReadBytes(2);
					SensorW.Bytes = Br.ReadBytes(2);
					SensorH.Bytes = Br.ReadBytes(2);
					SensorF.Bytes = Br.ReadBytes(2);
					SensorS.Bytes = Br.ReadBytes(2);
					List<ShdExclusion> L = new List<ShdExclusion>();
					// The loop ends only by exception: past the end, ReadBytes returns an empty
					// array and the item setter indexes it. A trailing odd byte is dropped the
					// same way. Every exception is swallowed here.
					try {
						while (true) {
							ShdExclusion Item = new ShdExclusion();
							Item.Bytes = Br.ReadBytes(2);
							L.Add(Item);
						}
					} catch (Exception) { ; }
					Exclusion = L.ToArray();
				}
			}
		}

		#endregion

		/// <summary>
		/// Год сгорания расписания.
		/// </summary>
		public Byte Year;

		/// <summary>
		/// Cмещение от времени восхода в будний день.
		/// </summary>
		public ShdSun SunUpW;

		/// <summary>
		/// Cмещение от времени восхода в выходные и праздничные дни.
		/// </summary>
		public ShdSun SunUpH;

		/// <summary>
		/// Cмещение от времени восхода в предпразничные дни.
		/// </summary>
		public ShdSun SunUpF;

		/// <summary>
		/// Cмещение от времени восхода в субботнее дня.
		/// </summary>
		public ShdSun SunUpS;

		/// <summary>
		/// Cмещение от времени захода в будний день.
		/// </summary>
		public ShdSun SunDownW;

		/// <summary>
		/// Cмещение от времени захода в выходные и праздничные дни.
		/// </summary>
		public ShdSun SunDownH;

		/// <summary>
		/// Cмещение от времени захода в предпразничные дни.
		/// </summary>
		public ShdSun SunDownF;

		/// <summary>
		/// Cмещение от времени захода в субботнее дня.
		/// </summary>
		public ShdSun SunDownS;

		/// <summary>
		/// Время до начала наступления темено в будни.
		/// </summary>
		public ShdNight NightBegW;

		/// <summary>
		/// Время до начала наступления темноты в выходные и праздничные дни.
		/// </summary>
		public ShdNight NightBegH;

		/// <summary>
		/// Время до начала наступления темноты в предпразничные дни.
		/// </summary>
		public ShdNight NightBegF;

		/// <summary>
		/// Время до начала наступления темноты в субботнее дня.
		/// </summary>
		public ShdNight NightBegS;

		/// <summary>
		/// Время до конца наступления темноты в будни.
		/// </summary>
		public ShdNight NightEndW;

		/// <summary>
		/// Время до конца наступления темноты в выходные и праздничные дни.
		/// </summary>
		public ShdNight NightEndH;

		/// <summary>
		/// Время до конца наступления темноты в предпразничные дни.
		/// </summary>
		public ShdNight NightEndF;

		/// <summary>
		/// Время до конца наступления темноты в субботнее дня.
		/// </summary>
		public ShdNight NightEndS;

		/// <summary>
		/// Параметры сенсора в будни.
		/// </summary>
		public ShdSensor SensorW;

		/// <summary>
		/// Параметры сенсора в выходные и праздничные дни.
		/// </summary>
		public ShdSensor SensorH;

		/// <summary>
		/// Параметры сенсора в предпразничные дни.
		/// </summary>
		public ShdSensor SensorF;

		/// <summary>
		/// Параметры сенсора в субботнее дня.
		/// </summary>
		public ShdSensor SensorS;

		/// <summary>
		/// Список исключений из расписания на определённые дни.
		/// </summary>
		public ShdExclusion[] Exclusion;

		#region private fields

		private Byte mOutAllow;
		private Byte mMngAllow;

		#endregion
	};
}
