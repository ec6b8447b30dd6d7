R=obj/anybody_setup_xdoc2txt_200.resources

bin/Program.exe: src/*.cs $(R)
	mkdir -p bin
	cp obj/ProduireCore.dll bin/
	mcs -sdk:4.8 -t:winexe -out:$@ -r:System.Windows.Forms.dll -r:obj/ProduireCore.dll -resource:$(R) src/*.cs

obj/%.dll: stubs/%.cs
	mkdir -p obj
	mcs -sdk:4.8 -t:library -out:$@ $<

$(R): src/anybody_setup_xdoc2txt_200.resx obj/utopiatHost.dll obj/utopiatControl.dll obj/ProduireCore.dll
	resgen $< $@

test: bin/Program.exe
	sh tests/run.sh
