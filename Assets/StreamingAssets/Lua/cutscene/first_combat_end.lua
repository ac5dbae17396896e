-- The first battle's closing cutscene (its art is not part of this program): it only lasts.
cutscene:Name("first_combat_end")
cutscene:LengthOfTime(2)
cutscene:CanSkip(false)
