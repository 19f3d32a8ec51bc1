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
				Byte[] res = new Byte[2];
				// Example: OutState 0x5, Offset -30 gives { 0x54, 0x1E }.
				res[0] = (Byte)((mOutState << 4) | (Math.Abs(mOffset) >> 8));
				if (mOffset < 0)
					res[0] |= 0x04;
				res[1] = (Byte)(Math.Abs(mOffset) & 0xFF);
				return res;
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
			FileInfo fileInfo = new FileInfo(fileName);
			if (fileInfo.Length > 170)
				throw new FileLoadException();
			return new Shedule { Bytes = File.ReadAllBytes(fileName) };
		}

		/// <summary>
		/// Блок оправки в устройство без кода операции.
		/// </summary>
		public Byte[] Bytes {
			get {
				using (MemoryStream stream = new MemoryStream(168)) {
					BinaryWriter bw = new BinaryWriter(stream);
					// Layout: the allow byte, Year, then twenty two-byte blocks in W, H, F, S
					// order, 42 bytes before the exclusions. The setter must read in exactly this
					// order.
					bw.Write((Byte)((mOutAllow << 4) | mMngAllow));
					bw.Write(Year);
					bw.Write(SunUpW.Bytes);
					bw.Write(SunUpH.Bytes);
					bw.Write(SunUpF.Bytes);
					bw.Write(SunUpS.Bytes);
					bw.Write(SunDownW.Bytes);
					bw.Write(SunDownH.Bytes);
					bw.Write(SunDownF.Bytes);
					bw.Write(SunDownS.Bytes);
					bw.Write(NightBegW.Bytes);
					bw.Write(NightBegH.Bytes);
					bw.Write(NightBegF.Bytes);
					bw.Write(NightBegS.Bytes);
					bw.Write(NightEndW.Bytes);
					bw.Write(NightEndH.Bytes);
					bw.Write(NightEndF.Bytes);
					bw.Write(NightEndS.Bytes);
					bw.Write(SensorW.Bytes);
					bw.Write(SensorH.Bytes);
					bw.Write(SensorF.Bytes);
					bw.Write(SensorS.Bytes);
					// A null Exclusion writes no tail. The setter always yields an array, which is
					// empty when there is no tail.
					if (Exclusion != null)
						foreach (ShdExclusion exclusion in Exclusion)
							bw.Write(exclusion.Bytes);
					return stream.ToArray();
				}
			}
			set {
				using (MemoryStream stream = new MemoryStream(value)) {
					BinaryReader br = new BinaryReader(stream);
					Byte allow = br.ReadByte();
					mOutAllow = (Byte)(allow >> 4);
					mMngAllow = (Byte)(allow & 0x0F);
					Year = br.ReadByte();
					// SunUpW and the others are fields, so assigning their Bytes changes them in
					// place. As properties this would act on a copy and not compile.
					SunUpW.Bytes = br.ReadBytes(2);
					SunUpH.Bytes = br.ReadBytes(2);
					SunUpF.Bytes = br.ReadBytes(2);
					SunUpS.Bytes = br.ReadBytes(2);
					SunDownW.Bytes = br.ReadBytes(2);
					SunDownH.Bytes = br.ReadBytes(2);
					SunDownF.Bytes = br.ReadBytes(2);
					SunDownS.Bytes = br.ReadBytes(2);
					NightBegW.Bytes = br.ReadBytes(2);
					NightBegH.Bytes = br.ReadBytes(2);
					NightBegF.Bytes = br.ReadBytes(2);
					NightBegS.Bytes = br.ReadBytes(2);
					NightEndW.Bytes = br.ReadBytes(2);
					NightEndH.Bytes = br.ReadBytes(2);
					NightEndF.Bytes = br.ReadBytes(2);
					NightEndS.Bytes = br.ReadBytes(2);
					SensorW.Bytes = br.ReadBytes(2);
					SensorH.Bytes = br.ReadBytes(2);
					SensorF.Bytes = br.ReadBytes(2);
					SensorS.Bytes = br.ReadBytes(2);
					List<ShdExclusion> exclusions = new List<ShdExclusion>();
					// The loop ends only by exception: past the end, ReadBytes returns an empty
					// array and the item setter indexes it. A trailing odd byte is dropped the
					// same way. Every exception is swallowed here.
					try {
						while (true) {
							ShdExclusion item = new ShdExclusion();
							item.Bytes = br.ReadBytes(2);
							exclusions.Add(item);
						}
					} catch (Exception) { ; }
					Exclusion = exclusions.ToArray();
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
