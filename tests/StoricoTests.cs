/*
 * Checks that Operations.Serialize and Deserialize round-trip a list of StoricoUnit field by
 * field, and that Deserialize rejects a stream whose root object is of another type with
 * SerializationException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using StoricoSewer;
using Xunit;

namespace Norrivex.Tests
{
    public class StoricoTests
    {
        [Fact]
        public void UnaListaSerializzataTornaCampoPerCampo()
        {
            var lista = new List<StoricoUnit> { new StoricoUnit(120, "/tmp/a.alg"), new StoricoUnit(45, "/tmp/b.alg") };
            var letta = Operations.Deserialize(Operations.Serialize(lista));
            Assert.Equal(2, letta.Count);
            for (int i = 0; i < lista.Count; i++)
            {
                Assert.Equal(lista[i].RamoLength, letta[i].RamoLength);
                Assert.Equal(lista[i].PathProgetto, letta[i].PathProgetto);
                // Date is compared too, so it must come back unchanged rather than be set again on
                // reading.
                Assert.Equal(lista[i].Date, letta[i].Date);
            }
        }

        [Fact]
        public void UnAltroTipoVieneRifiutato()
        {
            var altro = new StoricoList { list = new List<StoricoUnit> { new StoricoUnit(1, "x") } };
            byte[] bytes;
            using (var ms = new MemoryStream())
            {
                // A StoricoList serialized directly gives a well-formed stream of a different root
                // type.
                new BinaryFormatter().Serialize(ms, altro);
                bytes = ms.ToArray();
            }
            Assert.Throws<SerializationException>(() => Operations.Deserialize(bytes));
        }
    }
}
