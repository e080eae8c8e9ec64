using System;
using System.IO;
using Proto;

class Program
{
    static void Main()
    {
        // The protocol part: one message with a nested message and a list, encoded and decoded.
        ProtoItem item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
        item.id = 1001;
        item.amount = 3;
        item.unique_id = 9000000001L;
        item.equipment.refine_level = 5;
        item.tips_time_map.AddRange(new[] { 10, 20 });

        MemoryStream stream = new MemoryStream();
        ProtoFactory.Instance().Serialize(stream, item);
        Console.WriteLine("ProtoItem bytes: " + BitConverter.ToString(stream.ToArray()).Replace("-", " "));

        stream.Position = 0;
        ProtoItem back = ProtoFactory.Instance().Deserialize(stream, "ProtoItem") as ProtoItem;
        Console.WriteLine("decoded: id=" + back.id + " amount=" + back.amount + " unique_id=" + back.unique_id
            + " equipment.refine_level=" + back.equipment.refine_level
            + " tips_time_map=[" + string.Join(", ", back.tips_time_map) + "]");
    }
}
