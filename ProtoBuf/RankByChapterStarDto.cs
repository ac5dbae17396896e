/*
 * One row of the chapter-star ranking: player id, name, star count and profession. All four are
 * required. Its layout matches RankByLevelDto tag for tag, except that tag 3 holds the star count
 * in place of the level.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"RankByChapterStarDto")]
    public class RankByChapterStarDto : IExtensible
    {
        private int _player_id;
        /// <summary>
        /// Required ints, here and below, are written even at 0, so every row carries all four
        /// tags.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        public int player_id
        {
            get => _player_id;
            set => _player_id = value;
        }

        private string _player_name;
        /// <summary>
        /// This string is marked required and has no initial value, so a newly made row holds null
        /// until it is set.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"player_name", DataFormat = DataFormat.Default)]
        public string player_name
        {
            get => _player_name;
            set => _player_name = value;
        }

        private int _chapter_star;
        [ProtoMember(3, IsRequired = true, Name = @"chapter_star", DataFormat = DataFormat.TwosComplement)]
        public int chapter_star
        {
            get => _chapter_star;
            set => _chapter_star = value;
        }

        private int _profession;
        /// <summary>
        /// Profession is a bare int code under tag 4. Its meaning is defined outside this class.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"profession", DataFormat = DataFormat.TwosComplement)]
        public int profession
        {
            get => _profession;
            set => _profession = value;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
