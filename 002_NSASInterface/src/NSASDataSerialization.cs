/*
 * A Json.NET converter that reads a JSON object declared as NSASData and returns the concrete
 * equipment object its DataID names. It loads the whole object first, picks the generic
 * EquipmentN<NozzleXX> type from the ID and creates it empty. The serializer then fills every
 * property from the same JSON. The /nozzleParam handler passes this converter when deserializing
 * ProjectParam, so each ModList element gets its own type.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace NSASInterface
{
    public class NSASDataSerialization : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Only members declared exactly as NSASData are intercepted. The created object is
            // filled through its own derived type's contract, so Populate does not re-enter this
            // converter.
            return objectType == typeof(NSASData);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            // Loading into a JObject lets DataID be read wherever it appears in the object, and
            // the same JSON is then read again through CreateReader.
            JObject item = JObject.Load(reader);
            int dataID = item.Value<int>("DataID");

            NSASData tmpData = null;

            // This is the same table as CalcInterface.ParseRequestData; for example, 34 creates
            // Equipment3<Nozzle34> and 52 creates Equipment5<Nozzle22>.
            switch (dataID)
            {
                case 11: tmpData = new Equipment1<Nozzle11>(); break;
                case 12: tmpData = new Equipment1<Nozzle12>(); break;
                case 13: tmpData = new Equipment1<Nozzle13>(); break;
                case 14: tmpData = new Equipment1<Nozzle14>(); break;
                case 15: tmpData = new Equipment1<Nozzle15>(); break;
                case 16: tmpData = new Equipment1<Nozzle16>(); break;
                case 17: tmpData = new Equipment1<Nozzle17>(); break;
                case 18: tmpData = new Equipment1<Nozzle18>(); break;
                case 19: tmpData = new Equipment1<Nozzle19>(); break;
                case 21: tmpData = new Equipment2<Nozzle21>(); break;
                case 22: tmpData = new Equipment2<Nozzle22>(); break;
                case 23: tmpData = new Equipment2<Nozzle23>(); break;
                case 24: tmpData = new Equipment2<Nozzle24>(); break;
                case 25: tmpData = new Equipment2<Nozzle25>(); break;
                case 26: tmpData = new Equipment2<Nozzle26>(); break;
                case 31: tmpData = new Equipment3<Nozzle31>(); break;
                case 32: tmpData = new Equipment3<Nozzle32>(); break;
                case 33: tmpData = new Equipment3<Nozzle33>(); break;
                case 34: tmpData = new Equipment3<Nozzle34>(); break;
                case 35: tmpData = new Equipment3<Nozzle35>(); break;
                case 36: tmpData = new Equipment3<Nozzle36>(); break;
                case 37: tmpData = new Equipment3<Nozzle37>(); break;
                case 38: tmpData = new Equipment3<Nozzle38>(); break;
                case 39: tmpData = new Equipment3<Nozzle39>(); break;
                case 41: tmpData = new Equipment4<Nozzle21>(); break;
                case 42: tmpData = new Equipment4<Nozzle22>(); break;
                case 43: tmpData = new Equipment4<Nozzle23>(); break;
                case 44: tmpData = new Equipment4<Nozzle24>(); break;
                case 45: tmpData = new Equipment4<Nozzle25>(); break;
                case 46: tmpData = new Equipment4<Nozzle26>(); break;
                case 51: tmpData = new Equipment5<Nozzle21>(); break;
                case 52: tmpData = new Equipment5<Nozzle22>(); break;
                case 53: tmpData = new Equipment5<Nozzle23>(); break;
                case 54: tmpData = new Equipment5<Nozzle24>(); break;
                case 55: tmpData = new Equipment5<Nozzle25>(); break;
                case 56: tmpData = new Equipment5<Nozzle26>(); break;
                // An unknown DataID yields null, so that element arrives as null while the reader
                // has already moved past it and the rest of the list is still read.
                default: 
                    break;
            }

            if (tmpData != null)
            {
                serializer.Populate(item.CreateReader(), tmpData);
            }
            return tmpData;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Serializing an NSASData with this converter registered throws NotSupportedException;
            // the replies in CalcInterface are written by ResponseData with
            // DataContractJsonSerializer instead.
            throw new NotSupportedException();
        }
    }
}
