(dotnet run -- 3 4; dotnet run -- 1 1 break) | diff - test/expected.txt
